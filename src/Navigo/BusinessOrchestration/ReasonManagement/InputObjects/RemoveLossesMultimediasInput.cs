using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Remove Losses Multimedias
    /// </summary>
    public class RemoveLossesMultimediasInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the RemoveLossMultimediasInput.
        /// </summary>
        public Collection<RemoveLossMultimediasInput> RemoveLossMultimediasInputs { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Remove Losses Multimedias Output (sync Method)
        /// </summary>
        /// <returns>Output Object Remove Losses Multimedias</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.RemoveLossesMultimediasOutput RemoveLossesMultimediasSync()
        {
            // Removals for all losses in RemoveLossMultimediasInputs travel in one request on a
            // client built for this call only.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // Synchronous. The caller receives the batch output directly from the client.
            return client.RemoveLossesMultimedias(this);
        }

        #endregion
    }
}
