using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects
{
    /// <summary>
    /// Input object for GetReportList
    /// </summary>
    public class GetReportListInput: BaseInput
    {
        /// <summary>
        /// RSWebServices used to connect to the SQL Server Reporting Services.
        /// </summary>
        public RSWebServices RSWebService { get; set; }
        
        /// <summary>
        /// Filter with the base path to retrieve the reports.
        /// </summary>
        public string Path { get; set; }
        
        /// <summary>
        /// Boolean indicating if the search should be done recursively.
        /// </summary>
        public bool LoadAll { get; set; }
        
        /// <summary>
        /// Synchronous call for GetReportList service
        /// </summary>
        /// <returns>The output of the operation, denoted by the GetReportListOutput object.</returns>
        public GetReportListOutput GetReportListSync()
        {
            // LoadAll is a bool and so false on a new instance, which means a non-recursive
            // listing unless it is set. The RSWebService and Path are sent as given. A new
            // ReportsManagementClient is created per call and the call blocks for the reply.
            ReportsManagementClient target = new ReportsManagementClient();
            return target.GetReportList(this);
        }
    }
}
