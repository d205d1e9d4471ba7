namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveRole method output parameters
    /// </summary>
    public class RemoveRoleOutput : BaseOutput
    {
    }
}
