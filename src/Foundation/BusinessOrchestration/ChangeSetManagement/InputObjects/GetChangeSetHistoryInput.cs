using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetChangesetHistory method from ChangeSetManagement BO.
    /// </summary>
    public class GetChangeSetHistoryInput : BaseInput
    {
        /// <summary>
        /// This method sychronous invokes the GetChangeSetHistory method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns GetChangeSetHistoryOutput.</returns>
        public GetChangeSetHistoryOutput GetChangeSetHistorySync()
        {
            // No members of its own are sent, only the members inherited from BaseInput. The
            // history comes back in the service's output.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.GetChangeSetHistory(this);
        }
    }
}
