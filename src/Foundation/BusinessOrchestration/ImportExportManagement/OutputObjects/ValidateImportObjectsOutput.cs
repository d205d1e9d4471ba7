using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.ImportExport;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// ValidateImportObjectsOutput
    /// </summary>
    public class ValidateImportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public ImportObjectCollection Objects { get; set; }
    }
}
