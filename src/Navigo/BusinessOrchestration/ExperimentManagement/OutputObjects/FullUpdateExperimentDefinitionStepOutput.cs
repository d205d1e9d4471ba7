using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateExperimentDefinitionStep output.
    /// </summary>
    public class FullUpdateExperimentDefinitionStepOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the updated experiment definition step.
        /// </summary>
        public ExperimentDefinitionStep ExperimentDefinitionStep { get; set; }

        /// <summary>
        /// Gets or sets the updated attachments.
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
