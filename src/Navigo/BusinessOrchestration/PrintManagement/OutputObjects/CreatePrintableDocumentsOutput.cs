using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object returned when Create new Printable Documents
    /// </summary>
    public class CreatePrintableDocumentsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocuments
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        #endregion Properties
    }
}
