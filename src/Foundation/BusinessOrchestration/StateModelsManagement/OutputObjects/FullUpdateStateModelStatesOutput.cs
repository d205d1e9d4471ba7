using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for FullUpdateStateModelStates
    /// </summary>
    public class FullUpdateStateModelStatesOutput : BaseOutput
    {
        /// <summary>
        /// StateModelStates
        /// </summary>
        public StateModelStateCollection StateModelStates { get; set; }
    }
}
