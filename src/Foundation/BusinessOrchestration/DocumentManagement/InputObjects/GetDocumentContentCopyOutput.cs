using Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// GetDocumentContentCopyOutput.
    /// </summary>
    public class GetDocumentContentCopyOutput : BaseOutput
    {
        /// <summary>
        /// Content FullFileName
        /// </summary>
        public string FullFileName { get; set; }

        /// <summary>
        /// Content MimeType
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// The content save storage type
        /// </summary>
        public ContentStorageType ContentStorageType { get; set; }
    }
}
