/*
 * Returns the document produced by the create-document-version call.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class CreateDocumentVersionOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Document Document { get; set; }
    }
}
