using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModelStateAttribute
    /// </summary>
    public class UpdateStateModelStateAttributeInput : BaseInput
   {
        /// <summary>
        /// StateModelStateAttribute
        /// </summary>
        public StateModelStateAttribute StateModelStateAttribute { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModelStateAttribute on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelStateAttributeOutput</returns>
        public OutputObjects.UpdateStateModelStateAttributeOutput UpdateStateModelStateAttributeSync()
        {
            // A new client is built for each call. A single attribute is sent exactly as set.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service replies. A communication failure or service fault surfaces
            // here as an exception rather than as an output.
            return proxy.UpdateStateModelStateAttribute(this);
        }
   }
}
