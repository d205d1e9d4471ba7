using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the ApproveChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class ApproveChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects  that will be Approved.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the ApproveChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns ApproveChangeSetOutput.</returns>
        public ApproveChangeSetOutput ApproveChangeSetSync()
        {
            // The ChangeSet is sent unchanged, with no local check of its state. A new client is
            // built for every call, and the service's output is returned as is.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.ApproveChangeSet(this);
        }
    }
}
