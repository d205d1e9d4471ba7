using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.OutputObjects
{
    /// <summary>
    /// Output for GetAllStateModelsAsDataSet
    /// </summary>
    public class GetAllStateModelsAsDataSetOutput : BaseOutput
    {
        /// <summary>
        /// StateModels
        /// </summary>
        public NgpDataSet StateModels { get; set; }
    }
}
