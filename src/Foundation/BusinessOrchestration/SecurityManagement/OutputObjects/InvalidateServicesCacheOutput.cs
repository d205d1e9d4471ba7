namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Object that encapsulates all the SecurityManagement InvalidateServicesCacheOutput method output parameters
    /// </summary>
    public class InvalidateServicesCacheOutput : BaseOutput
    {
    }
}
