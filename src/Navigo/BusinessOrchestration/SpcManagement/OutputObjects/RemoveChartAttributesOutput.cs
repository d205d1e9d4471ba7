using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The RemoveChartAttributes Business Orchestration
    /// </summary>
    public class RemoveChartAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Navigo.BusinessObjects.Chart Chart { get; set; }
    }
}
