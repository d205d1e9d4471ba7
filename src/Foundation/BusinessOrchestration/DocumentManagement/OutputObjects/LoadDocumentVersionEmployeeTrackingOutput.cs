/*
 * Returns the document produced by loading its version employee tracking records.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class LoadDocumentVersionEmployeeTrackingOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.Document Document { get; set; }
    }
}
