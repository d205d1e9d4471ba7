using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the GetObjectFromChangeSet operation.
    /// </summary>
    public class GetObjectFromChangeSetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the EntityVersion.
        /// </summary>
        public EntityVersionBase EntityVersion { get; set; }
    }
}
