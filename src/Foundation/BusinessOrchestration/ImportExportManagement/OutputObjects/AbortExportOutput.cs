using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// AbortExportOutput
    /// </summary>
    public class AbortExportOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty RemoteExport
        /// </summary>
        public RemoteExport RemoteExport { get; set; }
    }
}
