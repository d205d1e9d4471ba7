using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for cancelling a batch of production orders in a single call.
    /// </summary>
    public class CancelProductionOrdersInput : BaseInput
    {
        /// <summary>
        /// ProductionOrder collection on which the bulk cancel should be performed.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public CancelProductionOrdersOutput CancelProductionOrdersSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            OrderManagementClient client = new OrderManagementClient();
            return client.CancelProductionOrders(this);
        }
    }
}
