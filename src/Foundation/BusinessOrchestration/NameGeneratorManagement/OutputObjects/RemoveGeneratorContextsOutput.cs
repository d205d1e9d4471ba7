using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.OutputObjects
{
    /// <summary>
    /// Output object for RemoveGeneratorContexts
    /// </summary>
    public class RemoveGeneratorContextsOutput: BaseOutput
    {
    }
}
