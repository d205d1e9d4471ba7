using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ManageResourceMaterialOrder"/> class
    /// </summary>
    public class ManageResourceMaterialOrderInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets resourceMaterial
        /// </summary>
        public ResourceMaterialManageCollection ResourceMaterialManageCollection { get; set; }

        /// <summary>
        /// Manages a resource materials order.
        /// </summary>
        /// <returns></returns>
        public ManageResourceMaterialOrderOutput ManageResourceMaterialOrderSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The manage collection is sent as one request together with the Resource.
            return client.ManageResourceMaterialOrder(this);
        }
    }
}
