using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input for Special Change Materials Product.
    /// </summary>
    public class SpecialChangeMaterialsProductInput : BaseInput
    {
        /// <summary>
        /// Collection of Material Product Change to self change.
        /// </summary>
        public MaterialProductChangeCollection MaterialProductChangeCollection { get; set; }
        /// <summary>
        /// IsToApplyToAllSubMaterials
        /// </summary>
        public bool IsToApplyToAllSubMaterials { get; set; }
        /// <summary>
        /// EnforceNoSubMaterials
        /// </summary>
        public bool EnforceNoSubMaterials { get; set; }
        /// <summary>
        /// Sync SpecialChangeMaterialsProduct
        /// </summary>
        public SpecialChangeMaterialsProductOutput SpecialChangeMaterialsProductSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // This targets SpecialChangeMaterialsProduct. Both bool flags are sent as false when
            // unset.
            return client.SpecialChangeMaterialsProduct(this);
        }
    }
}
