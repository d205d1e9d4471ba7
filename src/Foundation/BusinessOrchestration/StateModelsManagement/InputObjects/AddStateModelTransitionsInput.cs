using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for AddStateModelTransitions
    /// </summary>
    public class AddStateModelTransitionsInput : BaseInput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// StateModelTransitions
        /// </summary>
        public StateModelTransitionCollection StateModelTransitions { get; set; }

        /// <summary>
        /// Executes the synchronous operation AddStateModelTransitions on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class AddStateModelTransitionsOutput</returns>
        public OutputObjects.AddStateModelTransitionsOutput AddStateModelTransitionsSync()
        {
            // A new client is built for each call. All the transitions in StateModelTransitions
            // are sent together with the model in one request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // The transitions go in a single call rather than one request each. The resulting
            // StateModel comes back in the output.
            return proxy.AddStateModelTransitions(this);
        }
    }
}
