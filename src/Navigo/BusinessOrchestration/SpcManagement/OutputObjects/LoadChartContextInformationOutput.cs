using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The LoadChartContextInformation Business Orchestration
    /// </summary>
    public class LoadChartContextInformationOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the Chart
        /// </summary>
        public Chart Chart { get; set; }
    }
}
