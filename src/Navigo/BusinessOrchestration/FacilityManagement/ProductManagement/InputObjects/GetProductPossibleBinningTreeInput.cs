using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    /// <summary>
    /// Defines GetProductPossibleBinningTreeInput class
    /// </summary>
    public class GetProductPossibleBinningTreeInput : BaseInput
    {
        /// <summary>
        /// Gets and sets the Product
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// Gets and sets the Step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// Gets and sets the BinType
        /// </summary>
        public BinType? BinType { get; set; }

        /// <summary>
        /// Gets and sets the LevelsToLoad
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets Possible Product Binning Tree from Product sync
        /// </summary>
        /// <returns>GetProductPossibleBinningTreeOutput</returns>
        public GetProductPossibleBinningTreeOutput GetProductPossibleBinningTreeSync()
        {
            // A new proxy client is built per call and not closed. BinType is nullable, so leaving
            // it unset sends null rather than a default enum value.
            Proxy.LightweightBusinessObjects.ProductManagementClient productManagementClient = new Proxy.LightweightBusinessObjects.ProductManagementClient();
            // Blocks for the reply and returns the binning tree output unchanged.
            return productManagementClient.GetProductPossibleBinningTree(this);
        }
    }
}
