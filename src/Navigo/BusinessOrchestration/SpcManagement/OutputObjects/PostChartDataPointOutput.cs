using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The PostChartDataPoint Business Orchestration
    /// </summary>
    public class PostChartDataPointOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the PostChartDataPointResult
        /// </summary>
        public PostChartDataPointResult PostChartDataPointResult { get; set; }
    }
}
