using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for DeleteQueryObject
    /// </summary>
    public class DeleteQueryObjectOutput: BaseOutput
    {
    }
}
