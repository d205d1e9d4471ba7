using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to SpecialChangeMaterialProduct action.
    /// </summary>
    public class SpecialChangeMaterialProductInput : BaseInput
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
        /// SpecialChangeMaterialProduct
        /// </summary>
        public SpecialChangeMaterialProductOutput SpecialChangeMaterialProductSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // This goes to the separate SpecialChangeMaterialProduct operation, not to
            // ChangeMaterialProduct, even though the inputs have the same shape.
            return client.SpecialChangeMaterialProduct(this);
        }
    }
}
