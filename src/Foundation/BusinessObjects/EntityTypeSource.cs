namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Identifies the source being used to load EntityTypes
    /// </summary>
    public enum EntityTypeSource
    {
        /// <summary>
        /// Contents of EntityTypeDefinition
        /// </summary>
        Definition = 0,
        /// <summary>
        /// Contents of EntityType SET(working copy)
        /// </summary>
        Version = 1
    }
}
