using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    ///  Input Object used to Get <see cref="PrintableDocumentPrintHistory">PrintableDocumentPrintHistory</see> with <see cref="PrintableDocumentPrintHistoryContextItem">PrintableDocumentPrintHistoryContextItems</see>.
    /// </summary>
    public class LoadPrintableDocumentPrintHistoriesContextItemsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocumentPrintHistoryCollection">PrintableDocumentPrintHistoryCollection</see>
        /// </summary>
        public PrintableDocumentPrintHistoryCollection PrintableDocumentPrintHistories { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public LoadPrintableDocumentPrintHistoriesContextItemsOutput LoadPrintableDocumentPrintHistoriesContextItemsSync()
        {
            // A new client is created for each call.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // Only the PrintableDocumentPrintHistories collection is sent. The histories with
            // their context items come back in the returned output.
            return printManagementClient.LoadPrintableDocumentPrintHistoriesContextItems(this);
        }
    }
}
