using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for UpdateStateModelStateAttributes
    /// </summary>
    public class UpdateStateModelStateAttributesOutput : BaseOutput
    {
        /// <summary>
        /// StateModelState
        /// </summary>
        public StateModelState StateModelState { get; set; }
    }
}
