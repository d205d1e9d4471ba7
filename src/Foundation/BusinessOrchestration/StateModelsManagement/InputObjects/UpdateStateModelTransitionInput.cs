using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for UpdateStateModelTransition
    /// </summary>
    public class UpdateStateModelTransitionInput : BaseInput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Executes the synchronous operation UpdateStateModelTransition on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class UpdateStateModelTransitionOutput</returns>
        public OutputObjects.UpdateStateModelTransitionOutput UpdateStateModelTransitionSync()
        {
            // A new client is built for each call. The transition is sent exactly as set.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service replies. The result comes back in the output type that this
            // call returns.
            return proxy.UpdateStateModelTransition(this);
        }
    }
}
