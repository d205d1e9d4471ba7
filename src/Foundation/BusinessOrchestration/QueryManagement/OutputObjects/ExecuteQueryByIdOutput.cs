using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects
{
    /// <summary>
    /// Output object for ExecuteQueryById
    /// </summary>
    public class ExecuteQueryByIdOutput: BaseOutput
    {
        /// <summary>
        /// The query result data
        /// </summary>
        public NgpDataSet NgpDataSet { get; set; }
    }
}
