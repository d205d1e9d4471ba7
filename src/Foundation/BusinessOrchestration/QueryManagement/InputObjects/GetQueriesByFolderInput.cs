using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects
{
    /// <summary>
    /// Input object for GetQueriesByFolder
    /// </summary>
    public class GetQueriesByFolderInput: BaseInput
    {
        /// <summary>
        /// Object Folder where the queries should be loaded.
        /// </summary>
        public Folder Folder { get; set; }
        
        /// <summary>
        /// Boolean variable that indicates if the query will only include queries on the specified folder.
        ///  By setting this property to true, the query will load all private queries of the current user as well as the queries that are included in that folder.
        /// If the user does not have a private folder, only the queries from the folder will be loaded.
        /// By default the value for this property is false.
        /// </summary>
        public bool IncludePrivate { get; set; }
        
        /// <summary>
        /// FilterCollection that allows to apply filters to the query results. The FilterCollection holds a regular expression on the filter (where clause) attribute.
        /// </summary>
        public FilterCollection Filters { get; set; }
        
        /// <summary>
        /// Bool indicating if queries should be retrieved for the inner folders or not.
        /// </summary>
        public bool IncludeObjectsInSubFolders { get; set; }
        
        /// <summary>
        /// Synchronous call for GetQueriesByFolder service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetQueriesByFolderOutput object.</returns>
        public GetQueriesByFolderOutput GetQueriesByFolderSync()
        {
            // IncludePrivate and IncludeObjectsInSubFolders are bools and so false on a new
            // instance; set them to widen the search. Folder and Filters are sent as given, with a
            // null Filters passed through unchanged. A new QueryManagementClient is created per
            // call, and the method blocks until GetQueriesByFolderOutput returns.
            QueryManagementClient target = new QueryManagementClient();
            return target.GetQueriesByFolder(this);
        }
    }
}
