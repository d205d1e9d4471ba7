using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for UpdateStateModelStates
    /// </summary>
    public class UpdateStateModelStatesOutput : BaseOutput
    {
        /// <summary>
        /// StateModelStates
        /// </summary>
        public StateModelStateCollection StateModelStates { get; set; }
    }
}
