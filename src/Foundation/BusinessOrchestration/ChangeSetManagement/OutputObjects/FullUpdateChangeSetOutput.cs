using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the FullUpdateChangeSet operation.
    /// </summary>
    public class FullUpdateChangeSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }

        /// <summary>
        /// Gets or sets Attachments.
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
