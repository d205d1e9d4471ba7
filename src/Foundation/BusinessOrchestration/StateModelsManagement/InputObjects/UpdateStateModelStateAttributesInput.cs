using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModelStateAttributes
    /// </summary>
    public class UpdateStateModelStateAttributesInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModelStateAttributes on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelStateAttributesOutput</returns>
        public OutputObjects.UpdateStateModelStateAttributesOutput UpdateStateModelStateAttributesSync()
        {
            // A new client is built for each call. Only StateModelState is carried, so the
            // attributes to update go with that state object.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service replies. A communication failure or service fault surfaces
            // here as an exception rather than as an output.
            return proxy.UpdateStateModelStateAttributes(this);
        }
    }
    
}
