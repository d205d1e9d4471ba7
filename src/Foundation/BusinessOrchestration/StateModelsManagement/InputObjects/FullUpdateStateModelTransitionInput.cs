using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for FullUpdateStateModelTransition
    /// </summary>
    public class FullUpdateStateModelTransitionInput : BaseInput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// AllowedOperationsToAdd
        /// </summary>
        public OperationCollection AllowedOperationsToAdd { get; set; }

        /// <summary>
        /// AllowedOperationsToRemove
        /// </summary>
        public OperationCollection AllowedOperationsToRemove { get; set; }

        /// <summary>
        /// NewFromState
        /// </summary>
        public StateModelState NewFromState { get; set; }

        /// <summary>
        /// NewToState
        /// </summary>
        public StateModelState NewToState { get; set; }

        /// <summary>
        /// Executes the synchronous operation FullUpdateStateModelTransition on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class FullUpdateStateModelTransitionOutput</returns>
        public OutputObjects.FullUpdateStateModelTransitionOutput FullUpdateStateModelTransitionSync()
        {
            // A new client is built for each call. The allowed operations to add and to remove,
            // and the new from and to states, are all sent with the transition in one request. Any
            // of them left unset are sent as null.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service finishes the combined update. A fault from the service
            // surfaces here as an exception.
            return proxy.FullUpdateStateModelTransition(this);
        }
    }
}
