using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input for Change Materials Product.
    /// </summary>
    public class ChangeMaterialsProductInput : BaseInput
    {
        /// <summary>
        /// Collection of Material Product Change to change.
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
        /// Sync ChangeMaterialsProduct
        /// </summary>
        public ChangeMaterialsProductOutput ChangeMaterialsProductSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // IsToApplyToAllSubMaterials and EnforceNoSubMaterials are plain bools and are sent as
            // false unless they are set.
            return client.ChangeMaterialsProduct(this);
        }
    }
}
