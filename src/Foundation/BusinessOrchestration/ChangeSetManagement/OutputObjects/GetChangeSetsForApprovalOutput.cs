using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetChangeSetsForApproval operation.
    /// </summary>
    public class GetChangeSetsForApprovalOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set Collection.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.ChangeSetCollection ChangeSets { get; set; }
    }
}
