/*
 * Carries printable documents and, per long key, the context items to add.
 * AddPrintableDocumentsContextItemsSync hands this whole object to a newly created
 * PrintManagementClient and returns that client's output. The dictionary keys are bare longs, so
 * nothing in the type ties them to the documents in PrintableDocuments.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    public class AddPrintableDocumentsContextItemsInput : BaseInput
    {
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// key: PrintableDocument BoId; value: PrintableDocumentContextItemCollection to Add
        /// </summary>
        public Dictionary<long, PrintableDocumentContextItemCollection> PrintableDocumentContextItems { get; set; }

        public AddPrintableDocumentsContextItemsOutput AddPrintableDocumentsContextItemsSync()
        {
          // A new client is created on every call. The client call returns the output directly, so
          // the method waits for that result.
          var client = new Torvonix.Proxy.LightweightBusinessObjects.PrintManagementClient();
          return client.AddPrintableDocumentsContextItems(this);
        }
    }
}
