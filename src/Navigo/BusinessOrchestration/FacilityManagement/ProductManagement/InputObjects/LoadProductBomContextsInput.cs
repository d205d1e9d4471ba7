using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for LoadProductBomContexts method
    /// </summary>
    public class LoadProductBomContextsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or Sets the Filter Collection
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load BomContexts sync
        /// </summary>
        /// <returns>LoadProductBomContextsOutput</returns>
        public LoadProductBomContextsOutput LoadProductBomContextsSync()
        {
            // A new proxy client is created per call and not closed. Filters are passed on as they
            // are, and null is not replaced here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // A blocking call that returns the product with its BOM contexts as the service
            // returns it.
            return productManagementClient.LoadProductBomContexts(this);
        }
    }
}
