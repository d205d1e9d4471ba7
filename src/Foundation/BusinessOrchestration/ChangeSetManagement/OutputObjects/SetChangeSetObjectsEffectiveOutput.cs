using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the SetChangeSetObjectsEffective operation.
    /// </summary>
    public class SetChangeSetObjectsEffectiveOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetData.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
