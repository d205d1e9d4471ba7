namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents the statistical indicators of a logical chart.
    /// </summary>
    public class LogicalChartStatisticalIndicators
    {
        #region Properties

        /// <summary>
        /// Gets or sets the statistical indicators calculation mode.
        /// </summary>
        /// <value>
        /// The statistical indicators calculation mode.
        /// </value>
        public StatisticalIndicatorsCalculationMode CalculationMode { get; set; }

        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int? Count { get; set; }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        public decimal? Min { get; set; }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public decimal? Max { get; set; }

        /// <summary>
        /// Gets or sets the process mean.
        /// </summary>
        /// <value>
        /// The process mean.
        /// </value>
        public decimal? Mean { get; set; }

        /// <summary>
        /// Gets or sets the overall mean.
        /// </summary>
        /// <value>
        /// The overall mean.
        /// </value>
        public decimal? OverallMean { get; set; }

        /// <summary>
        /// Gets or sets the process standard deviation.
        /// </summary>
        /// <value>
        /// The process standard deviation.
        /// </value>
        public decimal? StandardDeviation { get; set; }

        /// <summary>
        /// Gets or sets the overall standard deviation.
        /// </summary>
        /// <value>
        /// The overall standard deviation.
        /// </value>
        public decimal? OverallStandardDeviation { get; set; }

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
        /// Gets or sets the Cp.
        /// </summary>
        /// <value>
        /// The Cp.
        /// </value>
        public decimal? Cp { get; set; }

        /// <summary>
        /// Gets or sets the Cpk.
        /// </summary>
        /// <value>
        /// The Cpk.
        /// </value>
        public decimal? Cpk { get; set; }

        /// <summary>
        /// Gets or sets the ZScore.
        /// </summary>
        /// <value>
        /// The ZScore.
        /// </value>
        public decimal? ZScore { get; set; }

        /// <summary>
        /// Gets or sets the Pp.
        /// </summary>
        /// <value>
        /// The Pp.
        /// </value>
        public decimal? Pp { get; set; }

        /// <summary>
        /// Gets or sets the Ppk.
        /// </summary>
        /// <value>
        /// The Ppk.
        /// </value>
        public decimal? Ppk { get; set; }

        /// <summary>
        /// Gets or sets the OOS.
        /// </summary>
        /// <value>
        /// The OOS.
        /// </value>
        public int? OOS { get; set; }

        /// <summary>
        /// Gets or sets the OOC.
        /// </summary>
        /// <value>
        /// The OOC.
        /// </value>
        public int? OOC { get; set; }

        /// <summary>
        /// Gets or sets the out of control rate (in percentage).
        /// </summary>
        /// <value>
        /// The out of control rate (in percentage).
        /// </value>
        public decimal? OOCRate { get; set; }

        /// <summary>
        /// Gets or sets the out of tolerance rate (in percentage).
        /// </summary>
        /// <value>
        /// The out of tolerance rate (in percentage).
        /// </value>
        public decimal? OTI { get; set; }

        /// <summary>
        /// Gets or sets the out of control individual rate (in percentage).
        /// </summary>
        /// <value>
        /// The out of control individual rate (in percentage).
        /// </value>
        public decimal? OCI { get; set; }

        /// <summary>
        /// Get or sets the LCLCR - Lower Confidence Limit Central Range.
        /// </summary>
        /// <value>
        /// The lower confidence limit central range.
        /// </value>
        public decimal? LCLCR { get; set; }

        /// <summary>
        /// Get or sets the UCLCR - Upper Confidence Limit Central Range.
        /// </summary>
        /// <value>
        /// The upper confidence limit central range.
        /// </value>
        public decimal? UCLCR { get; set; }

        /// <summary>
        /// Get or sets the CLCR - Confidence Level Central Range.
        /// </summary>
        /// <value>
        /// The LCL CR.
        /// </value>
        public decimal? CLCR { get; set; }

        #endregion
    }
}
