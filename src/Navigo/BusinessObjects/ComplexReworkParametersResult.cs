namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Data Type for complexReworkParameters result
    /// </summary>
    public class ComplexReworkParametersResult
    {
    }
}
