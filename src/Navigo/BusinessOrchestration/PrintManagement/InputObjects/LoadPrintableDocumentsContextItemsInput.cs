using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to get the Printable Document Context Items for each Printable Document.
    /// </summary>
    public class LoadPrintableDocumentsContextItemsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public LoadPrintableDocumentsContextItemsOutput LoadPrintableDocumentsContextItemsSync()
        {
            // A new client is created for each call, so no state is kept between loads.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // Only PrintableDocuments travels with this request. The context items come back in
            // the returned output, not in this input.
            return printManagementClient.LoadPrintableDocumentsContextItems(this);
        }
    }
}
