using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Logical chart, considering lower/upper specification limits, center lines, lower/upper control limits.
    /// </summary>
    public class LogicalChartLimits
    {
        /// <summary>
        /// Logical Chart
        /// </summary>
        public LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Upper Specification Limit
        /// </summary>
        public Decimal? UpperSpecLimit { get; set; }

        /// <summary>
        /// Specification Target Value
        /// </summary>
        public Decimal? TargetSpecValue { get; set; }

        /// <summary>
        /// Lower Specification Limit
        /// </summary>
        public Decimal? LowerSpecLimit { get; set; }

        /// <summary>
        /// Center Line for First Region
        /// </summary>
        public Decimal? CenterLine1 { get; set; }

        /// <summary>
        /// Center Line for Second Region
        /// </summary>
        public Decimal? CenterLine2 { get; set; }

        /// <summary>
        /// Upper Control Limit for First Region
        /// </summary>
        public Decimal? UpperControlLimit1 { get; set; }

        /// <summary>
        /// Lower Control Limit for First Region
        /// </summary>
        public Decimal? LowerControlLimit1 { get; set; }

        /// <summary>
        /// Upper Control Limit for Second Region
        /// </summary>
        public Decimal? UpperControlLimit2 { get; set; }

        /// <summary>
        /// Lower Control Limit for Second Region
        /// </summary>
        public Decimal? LowerControlLimit2 { get; set; }
    }

    /// <summary>
    /// Logical Chart Limits collection.
    /// </summary>
    public class LogicalChartLimitsCollection : List<LogicalChartLimits>
    {
    }
}
