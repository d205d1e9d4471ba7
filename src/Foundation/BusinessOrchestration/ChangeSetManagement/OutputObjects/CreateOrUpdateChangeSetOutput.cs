using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the CreateOrUpdateChangeSet operation.
    /// </summary>
    public class CreateOrUpdateChangeSetOutput : BaseOutput
    {

    }
}
