using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object when Create a New Printable Document's Version
    /// </summary>
    public class CreatePrintableDocumentVersionsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocuments
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        #endregion Properties
    }
}
