using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateServiceAssembly
    /// </summary>
    public class UpdateServiceAssemblyInput : BaseInput
    {
        /// <summary>
        /// Assembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateServiceAssembly on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateServiceAssemblyOutput</returns>
        public OutputObjects.UpdateServiceAssemblyOutput UpdateServiceAssemblySync()
        {
            // A new client is built for each call. Build and fill the input completely before
            // calling, since this one call sends it.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // The service receives the Assembly as it is at this moment. Changes made to it after
            // the call returns are not sent.
            return proxy.UpdateServiceAssembly(this);
        }
    }
}
