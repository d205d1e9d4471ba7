using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadReadingsForChartDataPoints Business Orchestration
    /// </summary>
    public class LoadReadingsForChartDataPointsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoints
        /// </summary>
        public ChartDataPointCollection ChartDataPoints { get; set; }
    }
}
