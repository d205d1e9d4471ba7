/*
 * Returns document tracking information as a single NgpDataSet rather than typed objects.
 */
namespace Torvonix.Foundation.BusinessOrchestration.DocumentManagement.OutputObjects
{
    public class GetDocumentsForTrackingOutput : BaseOutput
    {
        public Torvonix.Foundation.BusinessObjects.NgpDataSet TrackingInformation { get; set; }
    }
}
