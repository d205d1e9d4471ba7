using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines UpdateProductBinningsInput class
    /// </summary>
    public class UpdateProductBinningsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }
 
        /// <summary>
        /// Gets and sets ProductBinnings
        /// </summary>
        public ProductBinningCollection ProductBinnings { get; set; }

        /// <summary>
        /// Updates ProductBinnings to a Product sync
        /// </summary>
        /// <returns>UpdateProductBinningsOutput</returns>
        public UpdateProductBinningsOutput UpdateProductBinningsSync()
        {
            // A new proxy client is built per call and not closed. ProductBinnings is forwarded
            // exactly as the caller set it.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks for the reply and returns it as it is.
            return productManagementClient.UpdateProductBinnings(this);
        }
    }
}
