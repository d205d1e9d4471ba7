using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines RemoveProductBinningsInput class
    /// </summary>
    public class RemoveProductBinningsInput : BaseInput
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
        /// Removes ProductBinnings from a Product sync
        /// </summary>
        /// <returns>RemoveProductBinningsOutput</returns>
        public RemoveProductBinningsOutput RemoveProductBinningsSync()
        {
            // A new proxy client is created per call. ProductBinnings is passed on with no null or
            // empty check here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the service result directly, and exceptions pass through.
            return productManagementClient.RemoveProductBinnings(this);
        }
    }
}
