using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the UnterminateChangeSet method from ChangeSetManagement BO.
    /// </summary>
    public class UnterminateChangeSetInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets a ChangeSet object from Business Objects to be Unterminated.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// This method sychronous invokes the UnterminateChangeSet method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns UnterminateChangeSetOutput.</returns>
        public UnterminateChangeSetOutput UnterminateChangeSetSync()
        {
            // The ChangeSet is sent unchanged. Any rule about which change sets can be
            // unterminated is enforced by the service, and its output is returned without change.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();

            return _changeSetManagementClient.UnterminateChangeSet(this);
        }
    }
}
