namespace Torvonix.Foundation.BusinessObjects.ImportExport
{
    /// <summary>
    /// Message type for message between host and environment
    /// </summary>
    public enum ImportExportMessageType
    {
        /// <summary>
        /// Import or Export message
        /// </summary>
        ImportExport = 0,
        /// <summary>
        /// Abort message
        /// </summary>
        Abort = 1,
        /// <summary>
        /// Acknowledge message for the BPCS mode
        /// </summary>
        Acknowledge = 2
    }
}
