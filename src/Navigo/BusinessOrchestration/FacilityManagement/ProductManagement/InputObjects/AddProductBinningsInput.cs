using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines AddProductBinningsInput class
    /// </summary>
    public class AddProductBinningsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }
 
        /// <summary>
        /// Gets and sets ProductBinningCollection
        /// </summary>
        public ProductBinningCollection ProductBinnings { get; set; }

        /// <summary>
        /// Adds ProductBinnings to a Product sync
        /// </summary>
        /// <returns>AddProductBinningsOutput</returns>
        public AddProductBinningsOutput AddProductBinningsSync()
        {
            // A fresh proxy client is made for each call and not disposed. The product and its
            // ProductBinnings are sent in one request.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Service output is returned unchanged, and proxy faults are not caught here.
            return productManagementClient.AddProductBinnings(this);
        }
    }
}
