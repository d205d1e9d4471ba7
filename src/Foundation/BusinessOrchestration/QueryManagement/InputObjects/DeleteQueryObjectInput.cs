using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for DeleteQueryObject
    /// </summary>
    public class DeleteQueryObjectInput: BaseInput
    {
        /// <summary>
        /// The QueryObject to be deleted.
        /// </summary>
        public QueryObject QueryObject { get; set; }
        
        /// <summary>
        /// Synchronous call for DeleteQueryObject service
        /// </summary>
        /// <returns>The output of the operation, denoted by the DeleteQueryObjectOutput object.</returns>
        public DeleteQueryObjectOutput DeleteQueryObjectSync()
        {
            // The QueryObject set on this input is sent to DeleteQueryObject; the returned output
            // carries no data. A new QueryManagementClient is created per call and the method
            // blocks.
            QueryManagementClient target = new QueryManagementClient();
            return target.DeleteQueryObject(this);
        }
    }
}
