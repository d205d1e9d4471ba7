using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines AddProductSubProductsInput class
    /// </summary>
    public class AddProductSubProductsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }
 
        /// <summary>
        /// Gets and sets SubProductCollection
        /// </summary>
        public SubProductCollection SubProducts { get; set; }

        /// <summary>
        /// Adds SubProducts to a Product sync
        /// </summary>
        /// <returns>AddProductSubProductsOutput</returns>
        public AddProductSubProductsOutput AddProductSubProductsSync()
        {
            // A new proxy client is created per call and not closed. The product and the
            // SubProducts collection are sent together, and a null collection is passed on
            // unchanged.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service result directly, with no handling of faults.
            return productManagementClient.AddProductSubProducts(this);
        }
    }
}
