using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the RequestChangeSetApproval method from ChangeSetManagement BO.
    /// </summary>
    public class RequestChangeSetApprovalInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects  that will be requested for approval.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the RequestChangeSetApproval method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns RequestChangeSetApprovalOutput.</returns>
        public RequestChangeSetApprovalOutput RequestChangeSetApprovalSync()
        {
            // The ChangeSet is sent exactly as set. Whether it may be submitted for approval in
            // its current state is decided by the service, not here.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.RequestChangeSetApproval(this);
        }
    }
}
