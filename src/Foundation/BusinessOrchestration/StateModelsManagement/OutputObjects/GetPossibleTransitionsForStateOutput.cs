using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for GetPossibleTransitionsForState
    /// </summary>
    public class GetPossibleTransitionsForStateOutput : BaseOutput
    {
        /// <summary>
        /// StateModelTransitions
        /// </summary>
        public StateModelTransitionCollection StateModelTransitions { get; set; }
    }
}
