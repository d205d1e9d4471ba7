using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines UpdateProductSubProductsInput class
    /// </summary>
    public class UpdateProductSubProductsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }
 
        /// <summary>
        /// Gets and sets SubProducts
        /// </summary>
        public SubProductCollection SubProducts { get; set; }

        /// <summary>
        /// Updates SubProducts to a Product sync
        /// </summary>
        /// <returns>UpdateProductSubProductsOutput</returns>
        public UpdateProductSubProductsOutput UpdateProductSubProductsSync()
        {
            // A fresh proxy client is made for each synchronous update and is not disposed. The
            // SubProducts collection is forwarded without any checking here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // The call blocks, and its output or exceptions reach the caller unchanged.
            return productManagementClient.UpdateProductSubProducts(this);
        }
    }
}
