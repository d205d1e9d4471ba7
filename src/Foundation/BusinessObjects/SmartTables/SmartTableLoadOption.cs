namespace Torvonix.Foundation.BusinessObjects.SmartTables
{
    /// <summary>
    /// Implicit numbering: EffectiveRows 0 is the default, and All is 3.
    /// </summary>
    public enum SmartTableLoadOption
    {
        /// <summary>
        /// All Smart Tables Rows that are effective column is true
        /// </summary>
        EffectiveRows,
        /// <summary>
        /// All smart tables rows that are effective column is true and not pending change this rows will be considered
        /// </summary>
        EffectiveRowsWithoutPendingChanges,
        /// <summary>
        /// All smart tables rows which are pending change
        /// </summary>
        PendingChanges,
        /// <summary>
        /// All smart tables rows regardless of effectivity
        /// </summary>
        All
    }
}
