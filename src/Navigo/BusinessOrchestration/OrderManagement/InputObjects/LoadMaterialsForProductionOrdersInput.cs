using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for loading bills of materials for a batch of production orders.
    /// </summary>
    public class LoadMaterialsForProductionOrdersInput : BaseInput
    {
        /// <summary>
        /// ProductionOrder collection on which the bulk load BOM should be performed.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// Levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public LoadMaterialsForProductionOrdersOutput LoadMaterialsForProductionOrdersSync()
        {
            // A new client is built for each call; LevelsToLoad is sent as set and is zero unless
            // assigned.
            OrderManagementClient client = new OrderManagementClient();
            return client.LoadMaterialsForProductionOrders(this);
        }
    }
}
