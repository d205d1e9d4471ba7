/*
 * Returned by StartProductionOrdersSync, it carries a ProductionOrderCollection whatever the
 * IsToExplodeBOM flag was set to.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
    public class StartProductionOrdersOutput : BaseOutput
    {
        public ProductionOrderCollection ProductionOrders { get; set; }
    }
}
