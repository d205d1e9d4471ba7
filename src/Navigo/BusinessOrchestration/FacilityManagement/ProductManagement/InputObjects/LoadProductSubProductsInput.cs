using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines LoadProductSubProductsInput class
    /// </summary>
    public class LoadProductSubProductsInput : BaseInput
    {
        /// <summary>
        /// Gets and sets Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets and sets LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Loads SubProducts from Product sync
        /// </summary>
        /// <returns>LoadProductSubProductsOutput</returns>
        public LoadProductSubProductsOutput LoadProductSubProductsSync()
        {
            // A fresh proxy client is created on each call and not disposed. LevelsToLoad is sent
            // as set; an int defaults to zero when it is left unassigned.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks until the service returns. Exceptions from the proxy are not handled here.
            return productManagementClient.LoadProductSubProducts(this);
        }
    }
}
