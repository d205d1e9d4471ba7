namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Information on a material to replace in a <see cref="MaterialLot"/>, sent when replacing
    /// assembled materials.
    /// </summary>
    public class MaterialLotReplaceMaterialInformation
    {
    }
}
