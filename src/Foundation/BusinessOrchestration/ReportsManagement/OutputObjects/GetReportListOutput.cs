using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetReportList
    /// </summary>
    public class GetReportListOutput: BaseOutput
    {
        /// <summary>
        /// Collection of paths and report information.
        /// </summary>
        public List<RSReport> ReportList { get; set; }
    }
}
