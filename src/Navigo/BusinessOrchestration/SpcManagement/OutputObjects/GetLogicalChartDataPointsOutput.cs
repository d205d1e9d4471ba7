using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.ObjectModel;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The GetLogicalChartDataPoints Business Orchestration
    /// </summary>
    public class GetLogicalChartDataPointsOutput : BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPoints
        /// </summary>
        public ChartDataPointCollection ChartDataPoints { get; set; }
        /// <summary>
        /// Sets or gets the Chart1NormalDistribution
        /// </summary>
        public Collection<decimal> Chart1NormalDistribution { get; set; }
        /// <summary>
        /// Sets or gets the Chart1HistogramDistribution
        /// </summary>
        public Dictionary<decimal, decimal> Chart1HistogramDistribution { get; set; }
        /// <summary>
        /// Sets or gets the Chart2NormalDistribution
        /// </summary>
        public Collection<decimal> Chart2NormalDistribution { get; set; }
        /// <summary>
        /// Sets or gets the Chart2HistogramDistribution
        /// </summary>
        public Dictionary<decimal, decimal> Chart2HistogramDistribution { get; set; }
    }
}
