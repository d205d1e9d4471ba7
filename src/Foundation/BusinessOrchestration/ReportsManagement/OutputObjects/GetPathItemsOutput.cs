using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetPathItems
    /// </summary>
    public class GetPathItemsOutput: BaseOutput
    {
        /// <summary>
        /// Collection of folder items from the queried path.
        /// </summary>
        public List<FolderItem> FolderItems { get; set; }
    }
}
