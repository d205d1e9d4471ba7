using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadChartDataPointFullDetails Business Orchestration
    /// </summary>
    public class LoadChartDataPointFullDetailsOutput: BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
    }
}
