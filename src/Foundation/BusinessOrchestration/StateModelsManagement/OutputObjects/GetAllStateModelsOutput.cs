using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for GetAllStateModels
    /// </summary>
    public class GetAllStateModelsOutput : BaseOutput
    {
        /// <summary>
        /// StateModels
        /// </summary>
        public StateModelCollection StateModels { get; set; }
    }
}
