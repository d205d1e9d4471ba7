using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateExperimentDefinition output.
    /// </summary>
    public class FullUpdateExperimentDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the updated experiment definition.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Gets or sets the updated attachments.
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
