namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the statistical indicators of one chart data point.
    /// </summary>
    public class ChartDataPointStatisticalIndicators
    {
        #region Properties

        /// <summary>
        /// Gets or sets the chart data point.
        /// </summary>
        /// <value>
        /// The chart data point.
        /// </value>
        public ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public decimal? Count { get; set; }

        /// <summary>
        /// Gets or sets the max.
        /// </summary>
        /// <value>
        /// The max.
        /// </value>
        public decimal? Max { get; set; }

        /// <summary>
        /// Gets or sets the min.
        /// </summary>
        /// <value>
        /// The min.
        /// </value>
        public decimal? Min { get; set; }

        /// <summary>
        /// Gets or sets the mean.
        /// </summary>
        /// <value>
        /// The mean.
        /// </value>
        public decimal? Mean { get; set; }

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        /// <value>
        /// The standard deviation.
        /// </value>
        public decimal? StandardDeviation { get; set; }

        /// <summary>
        /// Gets or sets the median.
        /// </summary>
        /// <value>
        /// The median.
        /// </value>
        public decimal? Median { get; set; }

        /// <summary>
        /// Gets or sets the range.
        /// </summary>
        /// <value>
        /// The range.
        /// </value>
        public decimal? Range { get; set; }

        /// <summary>
        /// Gets or sets the cp.
        /// </summary>
        /// <value>
        /// The cp.
        /// </value>
        public decimal? Cp { get; set; }

        /// <summary>
        /// Gets or sets the cpk.
        /// </summary>
        /// <value>
        /// The cpk.
        /// </value>
        public decimal? Cpk { get; set; }

        /// <summary>
        /// Gets or sets the Cir.
        /// </summary>
        /// <value>
        /// The Cir.
        /// </value>
        public decimal? Cir { get; set; }

        /// <summary>
        /// Gets or sets the CPL.
        /// </summary>
        /// <value>
        /// The CPL.
        /// </value>
        public decimal? CpL { get; set; }

        /// <summary>
        /// Gets or sets the CPU.
        /// </summary>
        /// <value>
        /// The CPU.
        /// </value>
        public decimal? CpU { get; set; }

        #endregion
    }
}
