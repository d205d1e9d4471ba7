using Torvonix.Foundation.BusinessObjects.Reports;
using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.ReportsManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetReportParameters
    /// </summary>
    public class GetReportParametersOutput: BaseOutput
    {
        /// <summary>
        /// Report information of a Report with it\'s respective Report Parameters.
        /// </summary>
        public List<ReportParametersForDashboards> ReportParametersForDashboardsList { get; set; }
    }
}
