using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects
{
    /// <summary>
    /// Output object for GenerateDeepZoomCatalog
    /// </summary>
    public class GenerateDeepZoomCatalogOutput: BaseOutput
    {
        /// <summary>
        /// Deep zoom given job Id
        /// </summary>
        public string JobId { get; set; }
    }
}
