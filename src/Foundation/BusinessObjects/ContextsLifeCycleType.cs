namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates how to purge a context
    /// </summary>
    public enum ContextsLifeCycleType
    {
        /// <summary>
        /// Keeps all data in BusinessObjectContext forever
        /// </summary>
        DoNotPurgeContexts = 0,
        /// <summary>
        /// Keeps all data in BusinessObjectContext for a specific timespan
        /// </summary>
        PurgeContextsWithRetentionTime = 1,
        /// <summary>
        /// Does not keeps any data in BusinessObjectContext
        /// </summary>
        DoNotStoreContexts = 2
    }
}
