using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines RemoveProductSubProductsInput class
    /// </summary>
    public class RemoveProductSubProductsInput : BaseInput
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
        /// Removes SubProducts from a Product sync
        /// </summary>
        /// <returns>RemoveProductSubProductsOutput</returns>
        public RemoveProductSubProductsOutput RemoveProductSubProductsSync()
        {
            // A new proxy client is created per call and left unclosed. The SubProducts listed are
            // forwarded as they are, with no check for null or empty input here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns whatever the service produces, and proxy exceptions propagate unchanged.
            return productManagementClient.RemoveProductSubProducts(this);
        }
    }
}
