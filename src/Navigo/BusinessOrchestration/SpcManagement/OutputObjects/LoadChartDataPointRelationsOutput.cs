using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadChartDataPointRelations Business Orchestration
    /// </summary>
    public class LoadChartDataPointRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
    }
}
