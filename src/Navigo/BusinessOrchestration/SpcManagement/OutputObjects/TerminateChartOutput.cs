using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The TerminateChart Business Orchestration
    /// </summary>
    public class TerminateChartOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Navigo.BusinessObjects.Chart Chart { get; set; }
    }
}
