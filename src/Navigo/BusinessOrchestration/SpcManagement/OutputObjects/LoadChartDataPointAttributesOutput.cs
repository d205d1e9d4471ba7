using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadChartDataPointAttributes Business Orchestration
    /// </summary>
    public class LoadChartDataPointAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
    }
}
