using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for SetStateModelTransitionFromStateModelState
    /// </summary>
    public class SetStateModelTransitionFromStateModelStateOutput : BaseOutput
    {
        /// <summary>
        /// StateModelTransition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
    }
}
