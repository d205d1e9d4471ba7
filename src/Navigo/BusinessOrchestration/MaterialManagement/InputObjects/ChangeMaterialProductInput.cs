using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to ChangeMaterialProduct action.
    /// </summary>
    public class ChangeMaterialProductInput : BaseInput
    {
        /// <summary>
        /// Material that will be changed the product.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Product to be updated the material to.
        /// </summary>
        public Product Product { get; set; }
        
        /// <summary>
        /// ChangeMaterialProduct
        /// </summary>
        public ChangeMaterialProductOutput ChangeMaterialProductSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // Material and Product are sent as they are assigned, and the call waits for the
            // output.
            return client.ChangeMaterialProduct(this);
        }
    }
}
