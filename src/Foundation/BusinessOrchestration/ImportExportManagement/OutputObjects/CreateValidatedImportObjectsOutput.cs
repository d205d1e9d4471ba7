using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// CreateValidatedImportObjectsOutput
    /// </summary>
    public class CreateValidatedImportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public CoreBaseCollection Objects { get; set; }
    }
}
