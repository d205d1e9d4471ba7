namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for GetServiceAssemblyById
    /// </summary>
    public class GetServiceAssemblyByIdInput : BaseInput
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetServiceAssemblyById on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetServiceAssemblyByIdOutput</returns>
        public OutputObjects.GetServiceAssemblyByIdOutput GetServiceAssemblyByIdSync()
        {
            // A new client is built for each call, so nothing from an earlier request carries
            // over.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // Id is a long that defaults to zero when never set. A zero Id is sent unchanged and
            // is not rejected on this side.
            return proxy.GetServiceAssemblyById(this);
        }
    }
}
