using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for AddStateModelTransitions
    /// </summary>
    public class AddStateModelTransitionsOutput : BaseOutput
    {
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }
    }
}
