using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// GetExperimentDefinition output.
    /// </summary>
    public class GetExperimentDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the experiment definition object.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }
    }
}
