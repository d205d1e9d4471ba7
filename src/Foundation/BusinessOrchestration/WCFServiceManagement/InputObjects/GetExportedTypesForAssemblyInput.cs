using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;

namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for GetExportedTypesForAssembly
    /// </summary>
    public class GetExportedTypesForAssemblyInput : BaseInput
    {
        /// <summary>
        /// Assembly
        /// </summary>
        public ServiceAssembly Assembly { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetExportedTypesForAssembly on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetExportedTypesForAssemblyOutput</returns>
        public OutputObjects.GetExportedTypesForAssemblyOutput GetExportedTypesForAssemblySync()
        {
            // A new client is built for each call. The request blocks the calling thread until the
            // exported types come back.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // The whole input, Assembly included, is sent in one request. Nothing is checked or
            // changed on this side before sending.
            return proxy.GetExportedTypesForAssembly(this);
        }
    }
}
