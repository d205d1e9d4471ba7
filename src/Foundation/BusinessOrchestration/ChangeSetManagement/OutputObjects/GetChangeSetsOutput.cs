using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetChangeSets operation.
    /// </summary>
    public class GetChangeSetsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the ChangeSetData.
        /// </summary>
        public ChangeSetCollection ChangeSets { get; set; }
    }
}
