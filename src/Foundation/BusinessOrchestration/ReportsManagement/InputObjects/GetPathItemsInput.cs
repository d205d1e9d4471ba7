using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects
{
    /// <summary>
    /// Input object for GetPathItems
    /// </summary>
    public class GetPathItemsInput: BaseInput
    {
        /// <summary>
        /// CubesFolderReader used to connect to the OLAP database.
        /// </summary>
        public CubesFolderReader FolderReader { get; set; }
        
        /// <summary>
        /// The path to be discovered.
        /// </summary>
        public string Path { get; set; }
        
        /// <summary>
        /// Synchronous call for GetPathItems service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetPathItemsOutput object.</returns>
        public GetPathItemsOutput GetPathItemsSync()
        {
            // The FolderReader and Path are sent together to GetPathItems with no client-side
            // checks. A fresh ReportsManagementClient is created per call, and the method blocks
            // until GetPathItemsOutput returns.
            ReportsManagementClient target = new ReportsManagementClient();
            return target.GetPathItems(this);
        }
    }
}
