using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects
{
    /// <summary>
    /// Input for restricting or unrestricting a batch of production orders in a single call.
    /// </summary>
    public class RestrictOrUnrestrictProductionOrdersInput : BaseInput
    {
        /// <summary>
        /// ProductionOrder collection on which the bulk restriction or unrestriction should be performed.
        /// </summary>
        public ProductionOrderCollection ProductionOrders { get; set; }

        /// <summary>
        /// This method exists to avoid the proxy code generation, this way the consumer can use the proxy without needing to create the client object explicitly.
        /// </summary>                 
        public RestrictOrUnrestrictProductionOrdersOutput RestrictOrUnrestrictProductionOrdersSync()
        {
            // A new client is created on every call, so no client state is shared between calls.
            OrderManagementClient client = new OrderManagementClient();
            // Blocks until the service replies and passes this input object as the request.
            return client.RestrictOrUnrestrictProductionOrders(this);
        }
    }
}
