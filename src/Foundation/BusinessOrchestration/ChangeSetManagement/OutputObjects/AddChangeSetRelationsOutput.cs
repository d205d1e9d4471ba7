using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the AddChangeSetRelations operation.
    /// </summary>
    public class AddChangeSetRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
