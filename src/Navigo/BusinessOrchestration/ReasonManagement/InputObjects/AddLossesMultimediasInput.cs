using System;
using System.Collections.ObjectModel;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Add Losses Multimedias
    /// </summary>
    public class AddLossesMultimediasInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the AddLossMultimediasInput.
        /// </summary>
        public Collection<AddLossMultimediasInput> AddLossMultimediasInputs { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Add Losses Multimedias Output (sync Method)
        /// </summary>
        /// <returns>Output Object Add Losses Multimedias</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.AddLossesMultimediasOutput AddLossesMultimediasSync()
        {
            // The whole batch of per-loss inputs in AddLossMultimediasInputs goes to the service
            // in one request on a newly built client.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // Blocks until the batch reply arrives. The output holds a matching collection of
            // per-loss outputs.
            return client.AddLossesMultimedias(this);
        }

        #endregion
    }
}
