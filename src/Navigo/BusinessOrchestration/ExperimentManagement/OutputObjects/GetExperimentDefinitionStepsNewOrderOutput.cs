using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// GetExperimentDefinitionStepsNewOrder Output
    /// </summary>
    public class GetExperimentDefinitionStepsNewOrderOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the reordered experiment definition steps.
        /// </summary>
        public ExperimentDefinitionStepCollection ExperimentDefinitionSteps { get; set; }
    }
}
