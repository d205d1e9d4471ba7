using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for SetStateModelTransitionToStateModelState
    /// </summary>
    public class SetStateModelTransitionToStateModelStateOutput : BaseOutput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
    }
}
