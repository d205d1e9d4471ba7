/*
 * Returns the document produced by loading its applicable roles.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class LoadDocumentApplicableRolesOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Document Document { get; set; }
    }
}
