using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the UpdateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class UpdateChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects with the data to update.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the UpdateChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns UpdateChangeSetOutput.</returns>
        public UpdateChangeSetOutput UpdateChangeSetSync()
        {
            // The ChangeSet is sent whole, so the service receives every value it holds. Nothing
            // is validated here, and the service's output is returned without change. A new client
            // is created per call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.UpdateChangeSet(this);
        }
    }
}
