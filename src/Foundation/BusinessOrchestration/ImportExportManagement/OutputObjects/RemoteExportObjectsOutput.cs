using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// RemoteExportObjectsOutput
    /// </summary>
    public class RemoteExportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty RemoteExport
        /// </summary>
        public RemoteExport RemoteExport { get; set; }
    }
}
