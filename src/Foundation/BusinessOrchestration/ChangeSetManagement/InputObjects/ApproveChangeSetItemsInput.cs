using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the ApproveChangeSetItems method from ChangeSetManagement BO.
    /// </summary>
    public class ApproveChangeSetItemsInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSetItemCollection object from Business Objects  that will be Approved.
        /// </summary>
        public ChangeSetItemCollection ChangeSetItems { get; set; }

        /// <summary>
        /// This method sychronous invokes the ApproveChangeSetItems method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns ApproveChangeSetItemsOutput.</returns>
        public ApproveChangeSetItemsOutput ApproveChangeSetItemsSync()
        {
            // All the items in the collection are sent together in one request. Nothing here
            // checks the collection for null, empty or duplicate items.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.ApproveChangeSetItems(this);
        }
    }
}
