using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for AddStateModelStates
    /// </summary>
    public class AddStateModelStatesOutput : BaseOutput
	{
        /// <summary>
        /// StateModel
        /// </summary>
        public StateModel StateModel { get; set; }
	}
}
