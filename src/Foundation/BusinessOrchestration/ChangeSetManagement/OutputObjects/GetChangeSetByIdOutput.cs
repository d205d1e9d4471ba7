using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetChangeSetById operation.
    /// </summary>
    public class GetChangeSetByIdOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetData.
        /// </summary>
        public ChangeSet ChangeSet { get; set; }
    }
}
