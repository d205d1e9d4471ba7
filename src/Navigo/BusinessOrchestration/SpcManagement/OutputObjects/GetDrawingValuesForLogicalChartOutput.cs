using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The GetDrawingValuesForLogicalChart Business Orchestration
    /// </summary>
    public class GetDrawingValuesForLogicalChartOutput: BaseOutput
    {
        /// <summary>
        /// Sets or gets the ChartDataPointCollection
        /// </summary>
        public ChartDataPointCollection ChartDataPointCollection { get; set; }
        /// <summary>
        /// Sets or gets the NormalDistributionDataForValue1
        /// </summary>
        public NormalDistributionIntervalCollection NormalDistributionDataForValue1 { get; set; }
        /// <summary>
        /// Sets or gets the NormalDistributionDataForValue2
        /// </summary>
        public NormalDistributionIntervalCollection NormalDistributionDataForValue2 { get; set; }
        /// <summary>
        /// Sets or gets the GaussianCurvePointsForValue1
        /// </summary>
        public GaussianCurvePointCollection GaussianCurvePointsForValue1 { get; set; }
        /// <summary>
        ///  Sets or gets the GaussianCurvePointsForValue2
        /// </summary>
        public GaussianCurvePointCollection GaussianCurvePointsForValue2 { get; set; }
        /// <summary>
        ///  Sets or gets the MeanForValue1
        /// </summary>
        public decimal? MeanForValue1 { get; set; }
        /// <summary>
        /// Sets or gets the MeanForValue2
        /// </summary>
        public decimal? MeanForValue2 { get; set; }
        /// <summary>
        /// Sets or gets the StandardDeviationForValue1
        /// </summary>
        public decimal? StandardDeviationForValue1 { get; set; }
        /// <summary>
        /// Sets or gets the StandardDeviationForValue2
        /// </summary>
        public decimal? StandardDeviationForValue2 { get; set; }
        /// <summary>
        /// Sets or gets the LogicalChartStatisticalIndicators
        /// </summary>
        public LogicalChartStatisticalIndicators LogicalChartStatisticalIndicators { get; set; }

    }
}
