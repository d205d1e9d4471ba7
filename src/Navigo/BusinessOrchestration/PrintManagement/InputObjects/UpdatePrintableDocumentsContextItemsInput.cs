using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to set the Printable Document Context Items to updated for each Printable Document.
    /// </summary>
    public class UpdatePrintableDocumentsContextItemsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets a dictionary of Printable Documents and their Printable Document Context Items that are to be updated.
        /// </summary>
        public Dictionary<long, PrintableDocumentContextItemCollection> PrintableDocumentContextItems { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public UpdatePrintableDocumentsContextItemsOutput UpdatePrintableDocumentsContextItemsSync()
        {
            // A new print management client is built on every call, so calls made in parallel do
            // not share a client.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // This object is passed as the request, so the PrintableDocuments collection and the
            // per-document context items dictionary must be filled before calling. The method
            // blocks until the service replies.
            return printManagementClient.UpdatePrintableDocumentsContextItems(this);
        }
    }
}
