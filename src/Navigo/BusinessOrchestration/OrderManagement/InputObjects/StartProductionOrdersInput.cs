using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for starting a batch of production orders, with an option to load the BOM at start.
    /// </summary>
    public class StartProductionOrdersInput : BaseInput
    {
        /// <summary>
        /// ProductionOrder collection on which the bulk start should be performed.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// boolean flag indicating if the BOM should be loaded on start
        /// </summary>  
        public bool IsToExplodeBOM { get; set; } = false;

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public StartProductionOrdersOutput StartProductionOrdersSync()
        {
            // A new client is built for each call; IsToExplodeBOM is false unless the caller sets
            // it.
            OrderManagementClient client = new OrderManagementClient();
            return client.StartProductionOrders(this);
        }
    }
}
