using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.OutputObjects
{
    /// <summary>
    /// ExportObjectsOutput
    /// </summary>
    public class ExportObjectsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Xml
        /// </summary>
        public string Xml { get; set; }
    }
}
