using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects
{
    /// <summary>
    /// Input for FullUpdateStateModelTransitions
    /// </summary>
    public class FullUpdateStateModelTransitionsInput : BaseInput
    {
        /// <summary>
        /// Collection of FullUpdateStateModelTransitions
        /// </summary>
        public Collection<FullUpdateStateModelTransitionInput> FullUpdateStateModelTransitionInputs { get; set; }

        /// <summary>
        /// Executes the synchronous operation FullUpdateStateModelTransitions on Foundation.BusinessOrchestration.StateModelsManagement
        /// </summary>
        /// <returns>Generated OutputObject with the class FullUpdateStateModelTransitionsOutput</returns>
        public OutputObjects.FullUpdateStateModelTransitionsOutput FullUpdateStateModelTransitionsSync()
        {
            // A new client is built for each call. Every transition input in the collection is
            // sent together in a single request.
            Proxy.LightweightBusinessObjects.StateModelManagementClient proxy = new Proxy.LightweightBusinessObjects.StateModelManagementClient();
            // A null or empty collection is forwarded unchanged, with no check here. The result is
            // determined by the service.
            return proxy.FullUpdateStateModelTransitions(this);
        }
    }
}
