/*
 * Returns the updated document together with its attachments, held as an entity documentation
 * collection, after a full document update.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class FullUpdateDocumentOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Document Document { get; set; }
        public Torvonix.Foundation.BusinessObjects.EntityDocumentationCollection Attachments { get; set; }
    }
}
