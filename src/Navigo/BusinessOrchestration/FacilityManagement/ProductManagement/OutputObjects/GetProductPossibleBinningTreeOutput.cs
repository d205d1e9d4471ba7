using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Contains the Output parameters for GetProductPossibleBinningTree
    /// </summary>
    public class GetProductPossibleBinningTreeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the BinningTree
        /// </summary>
        public ProductBinningCollection BinningTree { get; set; }
    }
}
