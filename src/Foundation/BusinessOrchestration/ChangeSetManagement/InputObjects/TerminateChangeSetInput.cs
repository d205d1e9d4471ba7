using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the TerminateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class TerminateChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects to be terminated.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the TerminateChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns TerminateChangeSetOutput.</returns>
        public TerminateChangeSetOutput TerminateChangeSetSync()
        {
            // The ChangeSet is sent exactly as set, and no state check is made here. Whether
            // termination is allowed from the current state is decided by the service.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.TerminateChangeSet(this);
        }
    }
}
