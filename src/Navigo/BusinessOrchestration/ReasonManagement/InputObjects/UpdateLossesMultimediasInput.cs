using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Losses Multimedias
    /// </summary>
    public class UpdateLossesMultimediasInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the UpdateLossMultimediasInput.
        /// </summary>
        public Collection<UpdateLossMultimediasInput> UpdateLossMultimediasInputs { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Update Losses Multimedias Output (sync Method)
        /// </summary>
        /// <returns>Output Object Update Losses Multimedias</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateLossesMultimediasOutput UpdateLossesMultimediasSync()
        {
            // Sends every per-loss update in UpdateLossMultimediasInputs in a single request on a
            // newly built client.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // The call waits for the whole batch. Nothing on this side splits the batch or retries
            // any part of it.
            return client.UpdateLossesMultimedias(this);
        }

        #endregion
    }
}
