using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using System;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for closing a batch of production orders, with an optional request to terminate them.
    /// </summary>
    public class CloseProductionOrdersInput : BaseInput
    {
        /// <summary>
        /// ProductionOrder collection on which the bulk close should be performed.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// Boolean indicating if the operation should terminate the production orders.
        /// </summary>
        public bool? TerminateProductionOrders { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public CloseProductionOrdersOutput CloseProductionOrdersSync()
        {
            // A new client is built for each call; the nullable terminate flag is sent as it
            // stands, so null reaches the service unchanged.
            OrderManagementClient client = new OrderManagementClient();
            return client.CloseProductionOrders(this);
        }
    }
}
