using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.OutputObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects
{
    /// <summary>
    /// Input Object used to resolve  <see cref="PrintableDocument">PrintableDocuments</see> for <see cref="EntityBase">EntityBase</see>
    /// </summary>
    public class ResolvePrintableDocumentsForEntityInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Gets or sets <see cref="EntityBase">Entity</see>
        /// </summary>
        public EntityBase Entity { get; set; }

        /// <summary>
        /// Gets or sets <see cref="Torvonix.Foundation.BusinessObjects.Operation">Operation</see>
        /// </summary>
        public Operation Operation { get; set; }

        /// <summary>
        /// Gets or sets Printable Document Type
        /// </summary>
        public string PrintableDocumentType { get; set; }

        /// <summary>
        /// Gets or sets the amount of levels to be returned by the call
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion Properties

        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public ResolvePrintableDocumentsForEntityOutput ResolvePrintableDocumentsForEntitySync()
        {
            // A new print management client is created for every resolve request.
            Proxy.LightweightBusinessObjects.PrintManagementClient printManagementClient = new Proxy.LightweightBusinessObjects.PrintManagementClient();

            // Entity, Operation, PrintableDocumentType and LevelsToLoad are all sent as set.
            // LevelsToLoad is an int and defaults to 0 when left unset.
            return printManagementClient.ResolvePrintableDocumentsForEntity(this);
        }
    }

}
