using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for FullUpdateStateModelTransitions
    /// </summary>
    public class FullUpdateStateModelTransitionsOutput : BaseOutput
    {
        /// <summary>
        /// StateModelTransitions
        /// </summary>
        public StateModelTransitionCollection StateModelTransitions { get; set; }
    }
}
