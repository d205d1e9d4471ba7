using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the AddChangeSetItems operation.
    /// </summary>
    public class AddChangeSetItemsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
