using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// CreateValidatedRemoteImportObjectsOutput
    /// </summary>
    public class CreateValidatedRemoteImportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Objects
        /// </summary>
        public CoreBaseCollection Objects { get; set; }
    }
}
