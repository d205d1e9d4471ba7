namespace Torvonix.Navigo.Common
{
    /// <summary>
    /// Represents timescale to be used in data cache creation
    /// </summary>
    public enum TimeScale
    {
        /// <summary>
        /// Days is 0, the default, so an unset TimeScale reads as Days. Inserting a member shifts
        /// later values.
        /// </summary>
        Days,
        Hours,
        Minutes,
        Seconds
    }
}
