using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines LoadProductBinningsInput class
    /// </summary>
    public class LoadProductBinningsInput : BaseInput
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
        /// Loads ProductBinnings from Product sync
        /// </summary>
        /// <returns>LoadProductBinningsOutput</returns>
        public LoadProductBinningsOutput LoadProductBinningsSync()
        {
            // A new proxy client is created for each call. LevelsToLoad defaults to zero when the
            // caller does not set it.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // A blocking call whose result and exceptions go straight back to the caller.
            return productManagementClient.LoadProductBinnings(this);
        }
    }
}
