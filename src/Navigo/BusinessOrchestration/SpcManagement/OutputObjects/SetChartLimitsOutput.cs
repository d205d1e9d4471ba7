using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The SetChartLimits Business Orchestration
    /// </summary>
    public class SetChartLimitsOutput: BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Chart Chart { get; set; }
        /// <summary>
        /// Sets or gets the LogicalCharts
        /// </summary>
        public LogicalChartCollection LogicalCharts { get; set; }
    }
}
