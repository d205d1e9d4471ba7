namespace Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects
{
    /// <summary>
    /// Object that encapsulates all the SecurityManagement LogoutUser method output parameters
    /// </summary>
    public class LogoutUserOutput : BaseOutput
    {
    }
}
