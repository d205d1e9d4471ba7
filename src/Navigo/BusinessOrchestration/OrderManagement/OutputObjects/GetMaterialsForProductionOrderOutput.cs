using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
    /// <summary>
    /// Output that pairs a production order with its materials in one response.
    /// </summary>
    public class GetMaterialsForProductionOrderOutput : BaseOutput
    {
        /// <summary>
        /// Production Order entity object reference
        /// </summary>
        public ProductionOrder ProductionOrder { get; set; }

        /// <summary>
        /// Data set containing the materials of the Production Order
        /// </summary>
        public NgpDataSet Materials { get; set; }
    }
}
