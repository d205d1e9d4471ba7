using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for ExecuteQueryByName
    /// </summary>
    public class ExecuteQueryByNameOutput: BaseOutput
    {
        /// <summary>
        /// The query result data
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }
    }
}
