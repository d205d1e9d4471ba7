using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for CloneStateModel
    /// </summary>
    public class CloneStateModelOutput : BaseOutput
    {
        /// <summary>
        /// Targets
        /// </summary>
        public StateModelCollection Targets { get; set; }
    }
}
