using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines GetNextSubProductsForProductsInput class
    /// </summary>
    public class GetNextSubProductsForProductsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Products
        /// </summary>
        public Dictionary<Product,GetNextSubProductsForProductsParameters> Products { get; set; }

        /// <summary>
        /// Gets and sets the SubProductType
        /// </summary>
        public string SubProductType { get; set; }

        /// <summary>
        /// Gets and sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }
        

        /// <summary>
        /// Gets Sub-Products for Products sync
        /// </summary>
        /// <returns>GetNextSubProductsForProductsOutput</returns>
        public GetNextSubProductsForProductsOutput GetNextSubProductsForProductsSync()
        {
            // A new proxy client is created per call. Each dictionary entry pairs a product with
            // its own parameters, so a product can appear only once as a key. SubProductType and
            // LevelsToLoad apply to every entry.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Returns the dictionary result and error state from the service unchanged.
            return productManagementClient.GetNextSubProductsForProducts(this);
        }
    }
}
