namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Business object representing a ApplicationMonitoring object
    /// </summary>
    public class ApplicationMonitoring
    {
    }
}
