using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadChartRelations Business Orchestration
    /// </summary>
    public class LoadChartRelationsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Navigo.BusinessObjects.Chart Chart { get; set; }
    }
}
