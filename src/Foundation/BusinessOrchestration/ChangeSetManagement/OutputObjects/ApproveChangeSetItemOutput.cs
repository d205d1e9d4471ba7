using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the ApproveChangeSetItem operation.
    /// </summary>
    public class ApproveChangeSetItemOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetItem.
        /// </summary>
        public BusinessObjects.ChangeSetItem ChangeSetItem { get; set; }
    }
}
