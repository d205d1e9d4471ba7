namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Object that encapsulates all the SecurityManagement RemoveUserOutput method output parameters
    /// </summary>
    public class RemoveUserOutput : BaseOutput
    {
    }
}
