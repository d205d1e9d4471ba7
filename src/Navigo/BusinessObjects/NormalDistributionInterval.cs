using System;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Normal distribution intervals for data analysis.
    /// </summary>
    public class NormalDistributionInterval
    {
        /// <summary>
        /// The lower bound of the interval
        /// </summary>
        public Decimal LowerBound { get; set; }

        /// <summary>
        /// The upper bound of the interval
        /// </summary>
        public Decimal UpperBound { get; set; }

        /// <summary>
        /// The number of chart data points
        /// </summary>
        public Int32 NumberOfChartDataPoints { get; set; }
    }

    /// <summary>
    /// Normal Distribution Intervals collection.
    /// </summary>
    public class NormalDistributionIntervalCollection : System.Collections.Generic.List<NormalDistributionInterval> { }
}
