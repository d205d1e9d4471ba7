namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Used in TrackingProcedure
    /// </summary>
    public enum TrackingType
    {
        /// <summary>
        /// StartAndEnd 0 is the default.
        /// </summary>
        StartAndEnd = 0,
        End = 1
    }
}
