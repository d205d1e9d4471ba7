using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for FullUpdateStateModelTransition
    /// </summary>
    public class FullUpdateStateModelTransitionOutput : BaseOutput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
    }
}
