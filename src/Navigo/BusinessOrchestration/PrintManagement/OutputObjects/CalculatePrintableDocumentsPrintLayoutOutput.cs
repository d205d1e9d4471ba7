using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object to be returned when Calculating the Print Layout of <see cref="PrintableDocumentCollection">Printable Documents</see>
    /// </summary>
    public class CalculatePrintableDocumentsPrintLayoutOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets the Printer Layouts for the Printable Documents
        /// </summary>
        public PreviewAndPrintLayoutCollection PrintLayouts { get; set; }

        #endregion Properties
    }

}
