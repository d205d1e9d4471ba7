using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object to be returned when getting <see cref="PrintableDocumentPrintHistory">Printable Documents Print History</see> with <see cref="PrintableDocumentPrintHistoryContextItem">PrintableDocumentPrintHistoryContextItems</see>
    /// </summary>
    public class LoadPrintableDocumentPrintHistoriesContextItemsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocumentPrintHistories</see>
        /// </summary>
        public PrintableDocumentPrintHistoryCollection PrintableDocumentPrintHistories { get; set; }

        #endregion Properties
    }
}
