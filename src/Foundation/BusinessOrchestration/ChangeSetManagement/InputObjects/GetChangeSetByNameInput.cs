using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects
{
    /// <summary>
    /// Input object for the GetChangeSetByName method from ChangeSetManagement BO.
    /// </summary>
    public class GetChangeSetByNameInput : BaseInput
    {
        /// <summary>
        /// Gets or Sets the name of an existing change set.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This method sychronous invokes the GetChangeSetByName method from ChangeSetManagement BO.
        /// </summary>
        /// <returns>Returns GetChangeSetByNameOutput.</returns>
        public GetChangeSetByNameOutput GetChangeSetByNameSync()
        {
            // Name is sent exactly as set. It is not trimmed or checked for null or empty here, so
            // any matching rules belong to the service. A new client is created per call.
            ChangeSetManagementClient _changeSetManagementClient = new ChangeSetManagementClient();
            return _changeSetManagementClient.GetChangeSetByName(this);
        }
    }
}
