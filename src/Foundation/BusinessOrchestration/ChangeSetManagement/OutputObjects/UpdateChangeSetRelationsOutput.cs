using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the UpdateChangeSetRelations operation.
    /// </summary>
    public class UpdateChangeSetRelationsOutput: BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }
    }
}
