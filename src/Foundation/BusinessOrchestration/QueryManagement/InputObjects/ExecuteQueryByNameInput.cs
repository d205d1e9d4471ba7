using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for ExecuteQueryByName
    /// </summary>
    public class ExecuteQueryByNameInput: BaseInput
    {
        /// <summary>
        /// The name of the QueryObject to be executed.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// The parameters with which the QueryObject will be executed.
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }
        
        /// <summary>
        /// Synchronous call for ExecuteQueryByName service
        /// </summary>
        /// <returns>The output of the operation, denoted by the ExecuteQueryByNameOutput object.</returns>
        public ExecuteQueryByNameOutput ExecuteQueryByNameSync()
        {
            // Name and QueryParameters are sent together without trimming or other client-side
            // validation. Each call creates its own QueryManagementClient and blocks until the
            // ExecuteQueryByNameOutput comes back from the service.
            QueryManagementClient target = new QueryManagementClient();
            return target.ExecuteQueryByName(this);
        }
    }
}
