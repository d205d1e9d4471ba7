using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The GetZoomValuesForLogicalChart Business Orchestration
    /// </summary>
    public class GetZoomValuesForLogicalChartOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ZoomForValue1
        /// </summary>
        public ZoomValueCollection ZoomForValue1 { get; set; }
        /// <summary>
        /// Sets or gets the ZoomForValue2
        /// </summary>
        public ZoomValueCollection ZoomForValue2 { get; set; }

    }
}
