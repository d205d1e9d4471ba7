using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Create Resources with SubResources
    /// </summary>
    public class CreateResourcesInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Resource bulk collection to be created
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.CreateResourcesOutput CreateResourcesSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // The whole Resources collection is sent in one request rather than one call per
            // resource.
            return resourceManagementClient.CreateResources(this);
        }
    }
}
