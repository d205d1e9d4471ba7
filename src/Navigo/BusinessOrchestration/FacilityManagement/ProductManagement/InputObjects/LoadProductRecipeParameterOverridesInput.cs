using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Input for LoadProductRecipeParameterOverrides method
    /// </summary>
    public class LoadProductRecipeParameterOverridesInput : BaseInput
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
        /// Load product recipe parameter overrides
        /// </summary>
        /// <returns>LoadProductRecipeParameterOverridesOutput</returns>
        public LoadProductRecipeParameterOverridesOutput LoadProductRecipeParameterOverridesSync()
        {
            // A fresh proxy client is made per call. Filters are forwarded as they are, with no
            // default applied here.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the product with its recipe parameter overrides as the service gives it.
            return productManagementClient.LoadProductRecipeParameterOverrides(this);
        }
    }
}
