using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Change the Resource Automation Mode
    /// </summary>
    public class ChangeResourcesAutomationModeInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Resources to Change the Automation Mode
        /// </summary>
        public ResourceCollection Resources { get; set; }
        #endregion

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.ChangeResourcesAutomationModeOutput ChangeResourcesAutomationModeSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // All resources in the collection are sent together in one request.
            return resourceManagementClient.ChangeResourcesAutomationMode(this);
        }
    }
}
