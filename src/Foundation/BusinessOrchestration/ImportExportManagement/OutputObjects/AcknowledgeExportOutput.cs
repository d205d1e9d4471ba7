using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// AcknowledgeExportOutput
    /// </summary>
    public class AcknowledgeExportOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty RemoteExport
        /// </summary>
        public RemoteExport RemoteExport { get; set; }
    }
}
