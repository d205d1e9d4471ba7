using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for RemoveStateModelStateAttributes
    /// </summary>
    public class RemoveStateModelStateAttributesOutput : BaseOutput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }
    }
}
