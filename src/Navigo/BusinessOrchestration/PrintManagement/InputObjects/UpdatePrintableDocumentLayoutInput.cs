using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to Update the Layout of a <see cref="PrintableDocument">PrintableDocument</see> .
    /// </summary>
    public class UpdatePrintableDocumentLayoutInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the printableDocument
        /// </summary>
        public PrintableDocument PrintableDocument { get; set; }

        /// <summary>
        /// Gets or sets the layout
        /// </summary>
        public string Layout { get; set; }
        #endregion

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public UpdatePrintableDocumentLayoutOutput UpdatePrintableDocumentLayoutSync()
        {
            // A new print management client is created for every layout update.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // Layout is passed as a plain string together with the PrintableDocument. The updated
            // document is read from the returned output.
            return printManagementClient.UpdatePrintableDocumentLayout(this);
        }
    }

}
