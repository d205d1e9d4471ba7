using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for RemoveStateModelTransition
    /// </summary>
    public class RemoveStateModelTransitionInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }

        /// <summary>
        /// Executes the synchronous operation RemoveStateModelTransition on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class RemoveStateModelTransitionOutput</returns>
        public OutputObjects.RemoveStateModelTransitionOutput RemoveStateModelTransitionSync()
        {
            // A new client is built for each call. StateModel and StateModelTransition are both
            // sent together in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // One transition is removed per call. To remove several, make a separate call for each
            // one. The updated StateModel is returned.
            return proxy.RemoveStateModelTransition(this);
        }
    }
}
