using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects
{
    /// <summary>
    /// Output object for DeleteMultimedia
    /// </summary>
    public class DeleteMultimediaOutput: BaseOutput
    {
    }
}
