namespace Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects
{
    /// <summary>
    /// Input for GetAllEnableProtocols
    /// </summary>
    public class GetAllEnableProtocolsInput : BaseInput
    {
        /// <summary>
        /// Executes the synchronous operation GetAllEnableProtocols on Foundation.BusinessOrchestration.WCFServiceManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetAllEnableProtocolsOutput</returns>
        public OutputObjects.GetAllEnableProtocolsOutput GetAllEnableProtocolsSync()
        {
            // A new client is built on every call, so no channel state is shared between calls.
            // This type adds no properties, so only what the base input carries is sent.
            Proxy.LightweightBusinessObjects.WCFServiceManagementClient proxy = new Proxy.LightweightBusinessObjects.WCFServiceManagementClient();
            // Blocks until the service replies. A communication failure or service fault surfaces
            // here as an exception rather than as an output.
            return proxy.GetAllEnableProtocols(this);
        }
    }
}
