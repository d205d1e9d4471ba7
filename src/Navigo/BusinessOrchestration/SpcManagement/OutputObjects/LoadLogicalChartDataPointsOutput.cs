using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadLogicalChartDataPoints Business Orchestration
    /// </summary>
    public class LoadLogicalChartDataPointsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the LogicalChart
        /// </summary>
        public LogicalChart LogicalChart { get; set; }
    }
}
