using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Update Reason Relations
    /// </summary>
    public class UpdateReasonRelationsInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Reason.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }
        /// <summary>
        /// Gets or sets the Relations.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection Relations { get; set; }
        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Update Reason Relations Output (sync Method)
        /// </summary>
        /// <returns>Output Object Update Reason Relations</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UpdateReasonRelationsOutput UpdateReasonRelationsSync()
        {
            // A fresh client is built per call. Reason and Relations travel together in this one
            // request, so both must be set before calling.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // Runs synchronously. Whatever the client returns, including a null output, goes back
            // to the caller as is.
            return client.UpdateReasonRelations(this);
        }

        #endregion
    }
}
