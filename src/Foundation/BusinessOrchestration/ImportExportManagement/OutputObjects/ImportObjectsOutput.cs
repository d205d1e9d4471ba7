using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// ImportObjectsOutput
    /// </summary>
    public class ImportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public CoreBaseCollection Objects { get; set; }
    }
}
