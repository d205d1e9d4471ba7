using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Create Resources with SubResources
    /// </summary>
    public class CreateResourceInput : BaseInput
    {
        #region Properties


        /// <summary>
        /// Resource Object to be created
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// All the SubResources to create
        /// </summary>
        public ResourceCollection SubResources { get; set; }
        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.CreateResourceOutput CreateResourceSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // The Resource and its SubResources collection are sent together in a single request.
            return resourceManagementClient.CreateResource(this);
        }
    }
}
