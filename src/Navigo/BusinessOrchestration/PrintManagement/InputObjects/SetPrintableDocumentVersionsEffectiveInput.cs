using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.Common;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to set the PrintableDocumentVersions Effective.
    /// </summary>
    public class SetPrintableDocumentVersionsEffectiveInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets a collection of <see cref="PrintableDocument">PrintableDocuments</see>
        /// </summary>
        public PrintableDocumentCollection PrintableDocuments { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public SetPrintableDocumentVersionsEffectiveOutput SetPrintableDocumentVersionsEffectiveSync()
        {
            // A new client is created for each call. Nothing in this class reuses or caches it.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // The PrintableDocuments collection is sent as it stands at this moment. The updated
            // documents are read from the returned output.
            return printManagementClient.SetPrintableDocumentVersionsEffective(this);
        }
    }
}
