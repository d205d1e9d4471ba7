namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a Range Value
    /// </summary>
    public class RangeValue
	{
        /// <summary>
        /// Gets or sets the range start value
        /// </summary>
		public decimal Start { get; set; }
        /// <summary>
        /// Gets or sets the range end value
        /// </summary>
		public decimal End { get; set; }
        /// <summary>
        /// Gets or sets is range start value is inclusive
        /// </summary>
        public bool IsStartInclusive { get; set; }
        /// <summary>
        /// Gets or sets is range end value is inclusive
        /// </summary>
        public bool IsEndInclusive { get; set; }
    }
}
