using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for ExecuteQuery
    /// </summary>
    public class ExecuteQueryOutput: BaseOutput
    {
        /// <summary>
        /// The query result data
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }
    }
}
