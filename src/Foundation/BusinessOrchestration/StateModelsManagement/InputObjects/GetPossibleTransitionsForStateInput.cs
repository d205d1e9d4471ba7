using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for GetPossibleTransitionsForState
    /// </summary>
    public class GetPossibleTransitionsForStateInput : BaseInput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }

        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// Executes the synchronous operation GetPossibleTransitionsForState on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class GetPossibleTransitionsForStateOutput</returns>
        public OutputObjects.GetPossibleTransitionsForStateOutput GetPossibleTransitionsForStateSync()
        {
            // A new client is built for each call. Both StateModelState and StateModel are sent
            // together in the request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The result is a collection of transitions, not a model. Read it from
            // StateModelTransitions on the returned output.
            return proxy.GetPossibleTransitionsForState(this);
        }
    }
}
