using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// SetExperimentDefinitionVersionEffective output.
    /// </summary>
    public class SetExperimentDefinitionVersionEffectiveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the experiment definition object.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }
    }
}
