namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Result for PostChartDataPoint service
    /// </summary>
    public class PostChartDataPointResult
    {
        /// <summary>
        /// Logical Chart
        /// </summary>
        public LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Chart Data Points
        /// </summary>
        public ChartDataPointCollection ChartDataPoints { get; set; }

        /// <summary>
        /// Protocol Instances
        /// </summary>
        public ProtocolInstanceCollection OpenedProtocolInstances { get; set; }

        /// <summary>
        /// The ChartDisplayMode of the logical chart (new, repeated, virtual)
        /// </summary>
        public ChartDisplayMode? ChartDisplayMode { get; set; }
    }

    /// <summary>
    /// Post ChartDataPoint Result collection.
    /// </summary>
    public class PostChartDataPointResultCollection : System.Collections.Generic.List<PostChartDataPointResult>
    {
    }
}
