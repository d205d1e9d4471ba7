namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Implicit numbering: EntityType 0, SmartTable 1, GenericTable 2. The order must be kept.
    /// </summary>
    public enum QueryObjectType
    {
        /// <summary>
        /// Entity Type
        /// </summary>
        EntityType,
        /// <summary>
        /// Smart Table Type
        /// </summary>
        SmartTable,
        /// <summary>
        /// Generic Table Type
        /// </summary>
        GenericTable
    }
}
