using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to Preview <see cref="PrintableDocumentCollection">PrintableDocuments</see>.
    /// </summary>
    public class PreviewPrintableDocumentsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        /// <summary>
        /// Gets or sets whether or not to print documents as one large document
        /// </summary>
        public bool MergeDocuments { get; set; }

        /// <summary>
        /// Gets or sets a set of parameters for each Printable Document
        /// </summary>
        public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, object>> Parameters { get; set; }

        /// <summary>
        /// Gets or sets an optional Entity that will be required to preview documents
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Entity AppliesToValue { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating the layout of the document should be loaded as JSON.
        /// </summary>
        public bool IsToLoadDocumentLayoutAsJSON { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public PreviewPrintableDocumentsOutput PreviewPrintableDocumentsSync()
        {
            // A new print management client is created for every preview.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // Parameters is keyed by int, while the context-item inputs key documents by long.
            // MergeDocuments and IsToLoadDocumentLayoutAsJSON default to false when unset.
            return printManagementClient.PreviewPrintableDocuments(this);
        }

    }

}
