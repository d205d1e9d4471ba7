using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object to be returned when Previewing <see cref="PrintableDocumentCollection">Printable Documents</see>
    /// </summary>
    public class PreviewPrintableDocumentsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets the Preview Layouts for the Printable Documents
        /// </summary>
        public PreviewAndPrintLayoutCollection PreviewLayouts { get; set; }
        #endregion Properties
    }

}
