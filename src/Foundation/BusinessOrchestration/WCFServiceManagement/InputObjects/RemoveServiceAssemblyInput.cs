using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveServiceAssembly
    /// </summary>
    public class RemoveServiceAssemblyInput : BaseInput
    {
        /// <summary>
        /// Assembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }

        /// <summary>
        /// Executes the synchronous operation RemoveServiceAssembly on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class RemoveServiceAssemblyOutput</returns>
        public OutputObjects.RemoveServiceAssemblyOutput RemoveServiceAssemblySync()
        {
            // A new client is built for each call, so removing one assembly does not share a
            // channel with other operations.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // Assembly is passed to the service as set, with no null check here. Any failure comes
            // back as an exception from this call.
            return proxy.RemoveServiceAssembly(this);
        }
    }
}
