namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates the kind of an entity type property
    /// </summary>
    public enum EntityTypePropertyType
    {
        /// <summary>
        /// Attribute
        /// </summary>
        Attribute = 0,
        /// <summary>
        /// Normal Property
        /// </summary>
        Property = 1,
        /// <summary>
        /// Custom Property
        /// </summary>
        CustomProperty = 2
    }
}
