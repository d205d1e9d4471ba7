/*
 * Returned by ChangeProductionOrdersProductAndQuantitySync, it carries a
 * ProductionOrderCollection, while the dictionary of requested changes is not echoed back.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects
{
    public class ChangeProductionOrdersProductAndQuantityOutput : BaseOutput
    {
        public ProductionOrderCollection ProductionOrders { get; set; }
    }
}
