using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the ApproveChangeSetItem method from ChangeSetManagement BO.
    /// </summary>
    public class ApproveChangeSetItemInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSetItem object from Business Objects that will be Approved.
        /// </summary>
        public ChangeSetItem ChangeSetItem { get; set; }

        /// <summary>
        /// This method sychronous invokes the ApproveChangeSetItem method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns ApproveChangeSetItemOutput.</returns>
        public ApproveChangeSetItemOutput ApproveChangeSetItemSync()
        {
            // This approves a single ChangeSetItem and not the whole change set. The item is sent
            // as set and is not validated here.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.ApproveChangeSetItem(this);
        }
    }
}
