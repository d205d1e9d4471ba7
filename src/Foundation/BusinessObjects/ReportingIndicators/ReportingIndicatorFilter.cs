namespace Torvonix.Foundation.BusinessObjects.ReportingIndicators
{
    /// <summary>
    /// Filter item of a Reporting Indicator.
    /// </summary>
    public class ReportingIndicatorFilter : ReportingIndicatorItemBase
    {
        /// <summary>
        /// Gets or Sets if the filter applies to a group.
        /// </summary>
        public bool IsGroupFilter { get; set; }

        /// <summary>
        /// Gets or Sets the type of the source of the filter values.
        /// </summary>
        public string ValuesSourceType { get; set; }

        /// <summary>
        /// Gets or Sets the source of the filter values.
        /// </summary>
        public string ValuesSource { get; set; }
    }
}
