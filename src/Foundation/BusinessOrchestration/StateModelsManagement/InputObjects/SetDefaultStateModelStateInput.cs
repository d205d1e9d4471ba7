using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for SetDefaultStateModelState
    /// </summary>
    public class SetDefaultStateModelStateInput : BaseInput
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
        /// Executes the synchronous operation SetDefaultStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class SetDefaultStateModelStateOutput</returns>
        public OutputObjects.SetDefaultStateModelStateOutput SetDefaultStateModelStateSync()
        {
            // A new client is built for each call. Both the model and the state to become its
            // default are sent together.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Neither StateModel nor StateModelState is checked here before sending. The updated
            // model comes back in the output.
            return proxy.SetDefaultStateModelState(this);
        }
    }
}
