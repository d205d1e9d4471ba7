using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the DispatchMaterialInput
    /// </summary>
    public class DispatchMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Resource
        /// </summary>
        public Resource Resource { get; set; }
        /// <summary>
        /// Gets or sets the MaterialResource
        /// </summary>
        public MaterialResource MaterialResource { get; set; }
        /// <summary>
        /// Gets or sets the Order
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// Gets or sets the ResourceContainers
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }
        /// <summary>
        /// Perform synchronous service call for DispatchMaterial
        /// </summary>
        /// <returns>Output returned from the API</returns>
        public DispatchMaterialOutput DispatchMaterialSync()
        {
            // A new client is created for every call and is not reused or closed here.
            MaterialManagementClient client = new MaterialManagementClient();
            // The call blocks until the reply arrives. Order defaults to 0 when unset.
            // ResourceContainers and MaterialResource go as null when they are not set.
            return client.DispatchMaterial(this);
        }
    }
}
