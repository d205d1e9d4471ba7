using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModelState
    /// </summary>
    public class UpdateStateModelStateInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelStateOutput</returns>
        public OutputObjects.UpdateStateModelStateOutput UpdateStateModelStateSync()
        {
            // A new client is built for each call. A single state is sent as set, with no checks
            // here.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The updated state is returned in the output. Use the returned StateModelState rather
            // than the instance that was sent.
            return proxy.UpdateStateModelState(this);
        }
    }
}
