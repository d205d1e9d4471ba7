namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Indicates the way Multimedia Objects will be stored in the DB
    /// </summary>
    public enum ContentStorageType
    {
        /// <summary>
        /// Multimedia objects will be stored in an BLOB in the DataBase
        /// </summary>
        Internal = 0,
        /// <summary>
        /// Multimedia objects will be stored as paths in the file system
        /// </summary>
        External = 1
    }
}
