using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for QueryObjectHasParameters
    /// </summary>
    public class QueryObjectHasParametersInput: BaseInput
    {
        /// <summary>
        /// The name of the QueryObject.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Synchronous call for QueryObjectHasParameters service
        /// </summary>
        /// <returns>The output of the operation, denoted by the QueryObjectHasParametersOutput object.</returns>
        public QueryObjectHasParametersOutput QueryObjectHasParametersSync()
        {
            // Name is sent unchanged to QueryObjectHasParameters. A fresh QueryManagementClient is
            // created for each call, and the method blocks until the output with HasParameters and
            // QueryParameters is returned.
            QueryManagementClient target = new QueryManagementClient();
            return target.QueryObjectHasParameters(this);
        }
    }
}
