using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// CreateExperimentDefinitionStep output.
    /// </summary>
    public class CreateExperimentDefinitionStepOutput : BaseOutput
    {

        /// <summary>
        /// Gets or sets the experiment definition step.
        /// </summary>
        public ExperimentDefinitionStep ExperimentDefinitionStep { get; set; }
    }
}
