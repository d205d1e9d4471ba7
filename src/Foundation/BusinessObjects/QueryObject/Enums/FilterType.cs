namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Possible different types of filters
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Normal parameter filter, i must have a value
        /// </summary>
        Normal,
        /// <summary>
        /// AEntityFilter inside AEntityFilter
        /// </summary>
        Entity,
        /// <summary>
        /// Load all results
        /// </summary>
        AlwaysTrue,
        /// <summary>
        /// 1 = 2 
        /// </summary>
        AlwaysFalse
    }
}
