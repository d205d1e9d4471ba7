using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for ExecuteQuery
    /// </summary>
    public class ExecuteQueryInput: BaseInput
    {
        /// <summary>
        /// The query object to be executed
        /// </summary>
        public QueryObject QueryObject { get; set; }
        
        /// <summary>
        /// The parameters with which the QueryObject will be executed.
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }
        
        /// <summary>
        /// Synchronous call for ExecuteQuery service
        /// </summary>
        /// <returns>The output of the operation, denoted by the ExecuteQueryOutput object.</returns>
        public ExecuteQueryOutput ExecuteQuerySync()
        {
            // The QueryObject and its QueryParameters are sent together; a null parameter
            // collection is passed as is. A new QueryManagementClient is created per call and the
            // method blocks until ExecuteQueryOutput returns.
            QueryManagementClient target = new QueryManagementClient();
            return target.ExecuteQuery(this);
        }
    }
}
