using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for changing product and quantity on several production orders at once.
    /// </summary>
    public class ChangeProductionOrdersProductAndQuantityInput : BaseInput
    {
        /// <summary>
        /// The production orders the change applies to.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// Changes keyed by a long identifier; a dictionary allows only one change per key.
        /// </summary>
        public Dictionary<long, ProductionOrderProductAndQuantityChange> NewProductsAndQuantities { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public ChangeProductionOrdersProductAndQuantityOutput ChangeProductionOrdersProductAndQuantitySync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            OrderManagementClient client = new OrderManagementClient();
            return client.ChangeProductionOrdersProductAndQuantity(this);
        }
    }
}
