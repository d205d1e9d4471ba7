namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Object that encapsulates all the SecurityManagement InvalidateSecurityCacheOutput method output parameters
    /// </summary>
    public class InvalidateSecurityCacheOutput : BaseOutput
    {
    }
}
