using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the ApproveChangeSetItems operation.
    /// </summary>
    public class ApproveChangeSetItemsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetItems.
        /// </summary>
        public BusinessObjects.ChangeSetItemCollection ChangeSetItems { get; set; }
    }
}
