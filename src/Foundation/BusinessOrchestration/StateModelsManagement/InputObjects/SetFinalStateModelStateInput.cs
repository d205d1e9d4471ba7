using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for SetFinalStateModelState
    /// </summary>
    public class SetFinalStateModelStateInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Executes the synchronous operation SetFinalStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class SetFinalStateModelStateOutput</returns>
        public OutputObjects.SetFinalStateModelStateOutput SetFinalStateModelStateSync()
        {
            // A new client is built for each call. The model and the state to become its final
            // state are sent together.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Both values are passed as set, with no null checks here. The updated StateModel
            // comes back in the output.
            return proxy.SetFinalStateModelState(this);
        }
    }
}
