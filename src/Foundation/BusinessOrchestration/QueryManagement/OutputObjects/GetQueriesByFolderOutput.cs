using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetQueriesByFolder
    /// </summary>
    public class GetQueriesByFolderOutput: BaseOutput
    {
        /// <summary>
        /// The queries that are inside the folder.
        /// </summary>
        public NgpDataSet Queries { get; set; }
    }
}
