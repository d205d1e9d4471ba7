namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Records 0 is the default. For example, Top 10 with Percent means ten percent of the rows
    /// rather than ten rows.
    /// </summary>
    public enum TopUnit
    {
        /// <summary>
        /// Records unit of the query
        /// </summary>
        Records,
        /// <summary>
        /// Percent of the query returned
        /// </summary>
        Percent
    }
}
