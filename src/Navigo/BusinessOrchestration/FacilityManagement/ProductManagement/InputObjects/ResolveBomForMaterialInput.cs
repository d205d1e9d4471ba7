using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for ResolveBomForMaterial method
    /// </summary>
    public class ResolveBomForMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Load ResolveBomForMaterial Sync
        /// </summary>
        /// <returns>ResolveBomForMaterialOutput</returns>
        public ResolveBomForMaterialOutput ResolveBomForMaterialSync()
        {
            // A fresh proxy client is made per call. Only the material is sent, and the output
            // carries the resolved BOM together with its assembly and mode settings.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service result unchanged, and exceptions pass through.
            return productManagementClient.ResolveBomForMaterial(this);
        }
    }
}
