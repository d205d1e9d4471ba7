using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects
{
    /// <summary>
    /// Represents an output for the RemoveConfig operation.
    /// </summary>
    public class RemoveConfigOutput : BaseOutput
    {
    }
}
