using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the SetChangeSetMainStateModel operation.
    /// </summary>
    public class SetChangeSetMainStateModelOutput : BaseOutput
    {
        /// <summary>
        /// Gets the ChangeSet.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
