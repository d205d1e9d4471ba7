using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for ExecuteQueryByNameAndFolder
    /// </summary>
    public class ExecuteQueryByNameAndFolderInput: BaseInput
    {
        /// <summary>
        /// The name of the Query Object
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// The path of the Query Object
        /// </summary>
        public string FolderPath { get; set; }
        
        /// <summary>
        /// The parameters with which the QueryObject will be executed.
        /// </summary>
        public QueryParameterCollection QueryParameters { get; set; }
        
        /// <summary>
        /// Synchronous call for ExecuteQueryByNameAndFolder service
        /// </summary>
        /// <returns>The output of the operation, denoted by the ExecuteQueryByNameAndFolderOutput object.</returns>
        public ExecuteQueryByNameAndFolderOutput ExecuteQueryByNameAndFolderSync()
        {
            // Name and FolderPath are sent together as separate fields, so the client does not
            // join or normalize them into one path. A new QueryManagementClient is created per
            // call, and the method blocks for the ExecuteQueryByNameAndFolderOutput.
            QueryManagementClient target = new QueryManagementClient();
            return target.ExecuteQueryByNameAndFolder(this);
        }
    }
}
