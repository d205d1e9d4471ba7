using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the CreateChangeSetTemplate operation.
    /// </summary>
    public class CreateChangeSetTemplateOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetTemplateData.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }
    }
}
