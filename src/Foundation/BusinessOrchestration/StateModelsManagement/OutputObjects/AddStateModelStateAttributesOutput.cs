using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for AddStateModelStateAttributes
    /// </summary>
    public class AddStateModelStateAttributesOutput : BaseOutput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }
    }
}
