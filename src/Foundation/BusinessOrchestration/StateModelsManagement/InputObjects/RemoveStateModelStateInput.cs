using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveStateModelState
    /// </summary>
    public class RemoveStateModelStateInput : BaseInput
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
        /// Force
        /// </summary>
        public bool Force { get; set; }

        /// <summary>
        /// Executes the synchronous operation RemoveStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class RemoveStateModelStateOutput</returns>
        public OutputObjects.RemoveStateModelStateOutput RemoveStateModelStateSync()
        {
            // A new client is built for each call. StateModel, StateModelState and Force all
            // travel together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Force defaults to false, so unless it is set, the service receives false. The
            // resulting StateModel comes back in the output.
            return proxy.RemoveStateModelState(this);
        }
    }
}
