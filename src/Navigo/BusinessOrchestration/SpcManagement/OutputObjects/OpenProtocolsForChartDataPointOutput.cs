using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The OpenProtocolsForChartDataPoint Business Orchestration
    /// </summary>
    public class OpenProtocolsForChartDataPointOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoint
        /// </summary>
        public ChartDataPoint ChartDataPoint { get; set; }
        /// <summary>
        /// Sets or gets the ProtocolInstances
        /// </summary>
        public ProtocolInstanceCollection ProtocolInstances { get; set; }
    }
}
