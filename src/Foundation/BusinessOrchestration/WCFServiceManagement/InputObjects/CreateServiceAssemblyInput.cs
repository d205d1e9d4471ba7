using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for CreateServiceAssembly
    /// </summary>
    public class CreateServiceAssemblyInput : BaseInput
    {
        /// <summary>
        /// Assembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }

        /// <summary>
        /// Executes the synchronous operation CreateServiceAssembly on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class CreateServiceAssemblyOutput</returns>
        public OutputObjects.CreateServiceAssemblyOutput CreateServiceAssemblySync()
        {
            // A new client is built for each call, so a caller can invoke this repeatedly without
            // sharing channel state with other requests.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // The whole input, including Assembly, is sent as it stands when the call is made.
            // Assembly is passed as set, with no null check here.
            return proxy.CreateServiceAssembly(this);
        }
    }
}
