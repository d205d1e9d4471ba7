using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the ReworkChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class ReworkChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects  that will be Reworked.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the ReworkChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns ReworkChangeSetOutput.</returns>
        public ReworkChangeSetOutput ReworkChangeSetSync()
        {
            // The ChangeSet is sent unchanged, with no local check. The service's output is
            // returned without change. A new client is created per call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.ReworkChangeSet(this);
        }
    }
}
