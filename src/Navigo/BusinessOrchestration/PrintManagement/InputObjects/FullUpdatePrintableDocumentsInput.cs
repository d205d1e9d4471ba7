/*
 * Batches several single-document full updates into one Collection.
 * FullUpdatePrintableDocumentsSync creates a PrintManagementClient and sends the whole batch in
 * one FullUpdatePrintableDocuments call, returning its output. The collection is passed as it is,
 * so a null or empty batch reaches the client unchanged.
 */
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    public class FullUpdatePrintableDocumentsInput : BaseInput
    {
        public Collection<FullUpdatePrintableDocumentInput> FullUpdatePrintableDocumentsInputs { get; set; }

        public FullUpdatePrintableDocumentsOutput FullUpdatePrintableDocumentsSync()
        {
          var client = new Torvonix.Proxy.LightweightBusinessObjects.PrintManagementClient();
          return client.FullUpdatePrintableDocuments(this);
        }
    }
}
