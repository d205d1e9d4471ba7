namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for GetServiceAssemblyByName
    /// </summary>
    public class GetServiceAssemblyByNameInput : BaseInput
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetServiceAssemblyByName on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetServiceAssemblyByNameOutput</returns>
        public OutputObjects.GetServiceAssemblyByNameOutput GetServiceAssemblyByNameSync()
        {
            // A new client is built for each call. Requests made from separate inputs never share
            // one channel.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // Name is sent exactly as set. Null or empty values are not checked here, so the
            // service's answer for them is what the caller gets.
            return proxy.GetServiceAssemblyByName(this);
        }
    }
}
