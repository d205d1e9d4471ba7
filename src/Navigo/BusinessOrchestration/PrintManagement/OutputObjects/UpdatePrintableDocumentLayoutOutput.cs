using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object when Update a Printable Document's Layout
    /// </summary>
    public class UpdatePrintableDocumentLayoutOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocument
        /// </summary>
        public PrintableDocument PrintableDocument { get; set; }

        #endregion Properties
    }
}
