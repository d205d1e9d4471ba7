using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the RejectChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class RejectChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects  that will be Rejected.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the RejectChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns RejectChangeSetOutput.</returns>
        public RejectChangeSetOutput RejectChangeSetSync()
        {
            // The ChangeSet is sent exactly as set. Any rules about the state from which rejection
            // is allowed are applied by the service.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.RejectChangeSet(this);
        }
    }
}
