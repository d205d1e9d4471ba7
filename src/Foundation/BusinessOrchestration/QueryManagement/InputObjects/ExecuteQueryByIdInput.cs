using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for ExecuteQueryById
    /// </summary>
    public class ExecuteQueryByIdInput: BaseInput
    {
        /// <summary>
        /// The Id of the QueryObject to be executed.
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// The parameters with which the QueryObject will be executed.
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }
        
        /// <summary>
        /// Synchronous call for ExecuteQueryById service
        /// </summary>
        /// <returns>The output of the operation, denoted by the ExecuteQueryByIdOutput object.</returns>
        public ExecuteQueryByIdOutput ExecuteQueryByIdSync()
        {
            // Id is a long and is sent as is, so zero goes through without a client-side check. A
            // new QueryManagementClient is created for each call, which blocks until
            // ExecuteQueryByIdOutput returns.
            QueryManagementClient target = new QueryManagementClient();
            return target.ExecuteQueryById(this);
        }
    }
}
