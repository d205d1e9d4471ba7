using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The AddChartDataPointRelations Business Orchestration
    /// </summary>
    public class AddChartDataPointRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
    }
}
