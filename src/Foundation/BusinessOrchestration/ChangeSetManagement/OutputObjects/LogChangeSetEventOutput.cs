using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the LogChangeSetEvent operation.
    /// </summary>
    public class LogChangeSetEventOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
