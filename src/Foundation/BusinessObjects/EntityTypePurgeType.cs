namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Defines the Entity Type Purge Type of an Entity Type within the system.
    /// </summary>
    public enum EntityTypePurgeType
    {
        /// <summary>
        /// Generic
        /// </summary>
        Generic = 0,
        /// <summary>
        /// Specific
        /// </summary>
        Specific = 1,
        /// <summary>
        /// Bypass
        /// </summary>
        Bypass = 2
    }
}
