/*
 * Carries a PrintableDocumentCollection. UpdatePrintableDocumentsSync creates a new
 * PrintManagementClient on each call and passes this object to UpdatePrintableDocuments, returning
 * that call's output. The collection is not checked before it is sent.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    public class UpdatePrintableDocumentsInput : BaseInput
    {
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        public UpdatePrintableDocumentsOutput UpdatePrintableDocumentsSync()
        {
          var client = new Torvonix.Proxy.LightweightBusinessObjects.PrintManagementClient();
          return client.UpdatePrintableDocuments(this);
        }
    }
}
