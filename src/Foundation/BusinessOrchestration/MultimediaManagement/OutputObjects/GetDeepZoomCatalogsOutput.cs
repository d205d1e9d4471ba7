using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetDeepZoomCatalogs
    /// </summary>
    public class GetDeepZoomCatalogsOutput: BaseOutput
    {
        /// <summary>
        /// List of deep zoom catalogs names and Ids
        /// </summary>
        public List<string> Catalogs { get; set; }
    }
}
