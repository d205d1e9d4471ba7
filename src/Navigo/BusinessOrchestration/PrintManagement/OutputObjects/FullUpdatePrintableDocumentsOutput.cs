using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects
{
    /// <summary>
    /// Output Object when Update Complete Printable Documents
    /// </summary>
    public class FullUpdatePrintableDocumentsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocuments
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets the attachments
        /// </summary>
        public Dictionary<long, EntityDocumentationCollection> Attachments { get; set; }

        #endregion Properties
    }
}
