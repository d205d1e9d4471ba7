using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to set the Printable Document Context Items to removed for each Printable Document.
    /// </summary>
    public class RemovePrintableDocumentsContextItemsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets a dictionary of Printable Documents and their Printable Document Context Items that are to be removed.
        /// </summary>
        public Dictionary<long, PrintableDocumentContextItemCollection> PrintableDocumentContextItems { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public RemovePrintableDocumentsContextItemsOutput RemovePrintableDocumentsContextItemsSync()
        {
            // A new print management client is built on every call, so no client instance is
            // shared between calls or threads.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // The whole input object is sent as it stands when this line runs. PrintableDocuments
            // and the dictionary keyed by long must be filled before the call, because changes
            // made afterwards are not part of the request.
            return printManagementClient.RemovePrintableDocumentsContextItems(this);
        }
    }
}
