using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object to when call BO that Create new Printable Document and have version
    /// </summary>
    public class CreatePrintableDocumentsWithVersionOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocuments
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets the printableDocumentVersions
        /// </summary>
        public PrintableDocumentCollection PrintableDocumentVersions { get; set; }

        #endregion Properties
    }
}
