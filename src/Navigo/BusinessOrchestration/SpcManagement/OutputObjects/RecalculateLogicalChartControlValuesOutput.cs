using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The RecalculateLogicalChartControlValues Business Orchestration
    /// </summary>
    public class RecalculateLogicalChartControlValuesOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the LogicalChart
        /// </summary>
        public LogicalChart LogicalChart { get; set; }
    }
}
