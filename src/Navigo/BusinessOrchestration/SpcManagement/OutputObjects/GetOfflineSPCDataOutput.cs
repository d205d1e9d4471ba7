using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The GetOfflineSPCData Business Orchestration
    /// </summary>
    public class GetOfflineSPCDataOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets LogicalChartCollection
        /// </summary>
        public LogicalChartCollection LogicalChartCollection { get; set; }
    }
}
