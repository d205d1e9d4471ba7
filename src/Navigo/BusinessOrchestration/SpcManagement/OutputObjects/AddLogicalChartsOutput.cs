using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The AddLogicalCharts Business Orchestration
    /// </summary>
    public class AddLogicalChartsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Navigo.BusinessObjects.Chart Chart { get; set; }
    }
}
