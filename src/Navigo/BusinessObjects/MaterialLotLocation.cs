namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Location of a material in a <see cref="MaterialLot"/>, sent when assembling or expanding a lot.
    /// </summary>
    public class MaterialLotLocation
    {
    }
}
