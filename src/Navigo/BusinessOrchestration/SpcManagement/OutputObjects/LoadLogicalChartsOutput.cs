using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadLogicalCharts Business Orchestration
    /// </summary>
    public class LoadLogicalChartsOutput: BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Chart Chart { get; set; }
    }
}
