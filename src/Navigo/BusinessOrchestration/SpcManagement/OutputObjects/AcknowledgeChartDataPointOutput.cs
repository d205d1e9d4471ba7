using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The AcknowledgeChartDataPoint Business Orchestration
    /// </summary>
    public class AcknowledgeChartDataPointOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
    }
}
