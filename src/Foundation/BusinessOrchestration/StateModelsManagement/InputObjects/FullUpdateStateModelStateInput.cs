using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for FullUpdateStateModelState
    /// </summary>
    public class FullUpdateStateModelStateInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// AttributesToAdd
        /// </summary>
        public StateModelStateAttributeCollection AttributesToAdd { get; set; }

        /// <summary>
        /// AttributesToUpdate
        /// </summary>
        public StateModelStateAttributeCollection AttributesToUpdate { get; set; }

        /// <summary>
        /// AttributesToRemove
        /// </summary>
        public StateModelStateAttributeCollection AttributesToRemove { get; set; }

        /// <summary>
        /// Executes the synchronous operation FullUpdateStateModelState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class FullUpdateStateModelStateOutput</returns>
        public OutputObjects.FullUpdateStateModelStateOutput FullUpdateStateModelStateSync()
        {
            // A new client is built for each call. The add, update and remove collections are all
            // sent with the state in a single request, and any of them left unset are sent as
            // null. Build all three before calling.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service has processed the combined attribute changes. A fault from
            // the service surfaces here as an exception.
            return proxy.FullUpdateStateModelState(this);
        }
    }
}
