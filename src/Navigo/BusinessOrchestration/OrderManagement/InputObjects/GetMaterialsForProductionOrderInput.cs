using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for reading one production order together with its materials.
    /// </summary>
    public class GetMaterialsForProductionOrderInput : BaseInput
    {
        /// <summary>
        /// Production Order entity object reference
        /// </summary>
        public ProductionOrder ProductionOrder { get; set; }      

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public GetMaterialsForProductionOrderOutput GetMaterialsForProductionOrderSync()
        {
            // A new client is built for each call, so no client state is kept between calls.
            OrderManagementClient client = new OrderManagementClient();
            return client.GetMaterialsForProductionOrder(this);
        }
    }
}
