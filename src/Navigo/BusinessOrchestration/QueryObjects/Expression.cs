namespace Torvonix.Navigo.BusinessOrchestration.QueryObjects
{
    /// <summary>
    /// A logical expression to filter records by, in a query-style request
    /// </summary>
    public class Expression
    {
    }
}
