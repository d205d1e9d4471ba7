using Torvonix.Foundation.BusinessObjects;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for FullUpdateStateModel
    /// </summary>
    public class FullUpdateStateModelInput : BaseInput
    {
        /// <summary>
        /// State model
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// States to add
        /// </summary>
        public StateModelStateCollection StatesToAdd { get; set; }

        /// <summary>
        /// States to remove
        /// </summary>
        public StateModelStateCollection StatesToRemove { get; set; }

        /// <summary>
        /// States to update
        /// </summary>
        public StateModelStateCollection StatesToUpdate { get; set; }

        /// <summary>
        /// State transitions to add
        /// </summary>
        public StateModelTransitionCollection StateTransitionsToAdd { get; set; }

        /// <summary>
        /// State transitions to remove
        /// </summary>
        public StateModelTransitionCollection StateTransitionsToRemove { get; set; }

        /// <summary>
        /// State transitions to update
        /// </summary>
        public Collection<FullUpdateStateModelTransitionInput> StateTransitionsToUpdate { get; set; }

        /// <summary>
        /// New state model's default state
        /// </summary>
        public StateModelState NewDefaultState { get; set; }

        /// <summary>
        /// New state model's final state
        /// </summary>
        public StateModelState NewFinalState { get; set; }

        /// <summary>
        /// Flag indicating whether the state model is to have no final state
        /// </summary>
        public bool ClearFinalState { get; set; }

        /// <summary>
        /// Flag indicating whether to remove the state along with all its associations
        /// </summary>
        public bool ForceRemoveStates { get; set; }

        /// <summary>
        /// State forbidden operations to add
        /// </summary>
        public Dictionary<StateModelState, OperationCollection> StateForbiddenOperationsToAdd { get; set; }

        /// <summary>
        /// State forbidden operations to remove
        /// </summary>
        public Dictionary<StateModelState, OperationCollection> StateForbiddenOperationsToRemove { get; set; }

        /// <summary>
        /// Transition allowed operations to add
        /// </summary>
        public Dictionary<StateModelTransition, OperationCollection> TransitionAllowedOperationsToAdd { get; set; }

        /// <summary>
        /// Transition allowed operations to remove
        /// </summary>
        public Dictionary<StateModelTransition, OperationCollection> TransitionAllowedOperationsToRemove { get; set; }

        /// <summary>
        /// State model state attributes to add
        /// </summary>
        public Dictionary<StateModelState, StateModelStateAttributeCollection> StateModelStateAttributesToAdd { get; set; }

        /// <summary>
        /// State model state attributes to remove
        /// </summary>
        public Dictionary<StateModelState, StateModelStateAttributeCollection> StateModelStateAttributesToRemove { get; set; }

        /// <summary>
        /// State model state attributes to update
        /// </summary>
        public Dictionary<StateModelState, StateModelStateAttributeCollection> StateModelStateAttributesToUpdate { get; set; }

        /// <summary>
        /// Executes the synchronous operation FullUpdateStateModel on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class FullUpdateStateModelOutput</returns>
        public OutputObjects.FullUpdateStateModelOutput FullUpdateStateModelSync()
        {
            // A new client is built for each call. All the add, remove and update collections, the
            // dictionaries, and the flags on this input go to the service in one request. Any of
            // them left null are sent as null, and this side does not decide how the service
            // treats them. ClearFinalState and ForceRemoveStates default to false when they are
            // not set. The dictionaries use states and transitions as keys, so any key comparison
            // on them relies on the equality those types provide. Build every part of the input
            // before calling, because this single call sends all of it.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // Blocks until the service finishes processing the combined update. The resulting
            // StateModel is returned in the output, and a fault from the service surfaces here as
            // an exception.
            return proxy.FullUpdateStateModel(this);
        }
    }
}
