/*
 * Collects document and user pairs to be marked as read and understood, and submits them together
 * in one request. The Sync method passes the whole collection to the document-management client
 * and returns its output.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects.Helpers;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    /// <summary>
    /// ReadAndUnderstandDocument Input
    /// </summary>
    public class ReadAndUnderstandDocumentInput : BaseInput
    {
        /// <summary>
        /// The documents to read and understand
        /// </summary>
        public Collection<ReadAndUnderstandDocumentObject> DocumentsToReadAndUnderstand { get; set; }

        /// <summary>
        /// ReadAndUnderstandDocument Sync
        /// </summary>
        /// <returns>ReadAndUnderstandDocument Output</returns>
        public OutputObjects.ReadAndUnderstandDocumentOutput ReadAndUnderstandDocumentSync()
        {
            Proxy.LightweightBusinessObjects.DocumentManagementClient businessEntity;

            businessEntity = new Proxy.LightweightBusinessObjects.DocumentManagementClient();
            // The collection goes out as the caller set it, so a null or empty
            // DocumentsToReadAndUnderstand is not caught here.
            return businessEntity.ReadAndUnderstandDocument(this);
        }
    }
}
