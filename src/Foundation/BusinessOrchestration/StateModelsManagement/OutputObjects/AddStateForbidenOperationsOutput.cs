using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for AddStateForbidenOperations
    /// </summary>
    public class AddStateForbidenOperationsOutput:BaseOutput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }
    }
}
