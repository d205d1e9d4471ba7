using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the LoadChangeSetStateModels operation.
    /// </summary>
    public class LoadChangeSetStateModelsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets Change Set.
        /// </summary>
        public BusinessObjects.ChangeSet ChangeSet { get; set; }
    }
}
