using Torvonix.Foundation.BusinessObjects.ImportExport;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.ImportExport;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// ValidateRemoteImportObjectsOutput
    /// </summary>
    public class ValidateRemoteImportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public ImportObjectCollection Objects { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ImportMessage
        /// </summary>
        public ImportExportMessage ImportMessage { get; set; }
    }
}
