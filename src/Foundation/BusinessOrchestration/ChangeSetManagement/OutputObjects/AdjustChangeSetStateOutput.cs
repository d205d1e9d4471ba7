using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the AdjustChangeSetState operation.
    /// </summary>
    public class AdjustChangeSetStateOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetData.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
