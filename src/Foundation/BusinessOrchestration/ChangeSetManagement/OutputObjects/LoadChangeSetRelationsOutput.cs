using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the LoadChangeSetRelations operation.
    /// </summary>
    public class LoadChangeSetRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
