using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for SetStateModelTransitionFromStateModelState
    /// </summary>
    public class SetStateModelTransitionFromStateModelStateInput : BaseInput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// Executes the synchronous operation SetStateModelTransitionFromStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class SetStateModelTransitionFromStateModelStateOutput</returns>
        public OutputObjects.SetStateModelTransitionFromStateModelStateOutput SetStateModelTransitionFromStateModelStateSync()
        {
            // A new client is built for each call. The transition and the state it should start
            // from are sent together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Neither the transition nor the state is checked here before sending. A fault from
            // the service surfaces as an exception from this call.
            return proxy.SetStateModelTransitionFromStateModelState(this);
        }
    }
}
