/*
 * Carries a full file name, the document it belongs to and an approval role name, and submits them
 * through a new document management client to create a document version.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects
{
    public class CreateDocumentVersionInput : BaseInput
    {
        public string FullFileName { get; set; }
        public Torvonix.Foundation.BusinessObjects.Document Document { get; set; }
        public string ChangeSetItemApprovalRole { get; set; }
    
        /// <summary>
        /// Blocks on the client call and returns its output, which holds the document, without
        /// checking it.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects.CreateDocumentVersionOutput CreateDocumentVersionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DocumentManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.DocumentManagementClient();
            return proxy.CreateDocumentVersion(this);
        }
    }
}
