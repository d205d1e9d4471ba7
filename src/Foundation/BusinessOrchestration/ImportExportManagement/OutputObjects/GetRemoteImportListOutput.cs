using Torvonix.Foundation.BusinessObjects.ImportExport;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// GetRemoteImportListOutput
    /// </summary>
    public class GetRemoteImportListOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty RemoteImportList
        /// </summary>
        public ImportExportMessageCollection RemoteImportList { get; set; }
    }
}
