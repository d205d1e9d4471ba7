using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Unterminate Reason
    /// </summary>
    public class UnterminateReasonInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Reason.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }

        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Unterminate Reason Output (sync Method)
        /// </summary>
        /// <returns>Output Object Unterminate Reason</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.UnterminateReasonOutput UnterminateReasonSync()
        {
            // Each call builds its own client, the same way TerminateReasonSync does, so the two
            // requests share nothing on this side.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // This blocks the calling thread until the unterminate reply arrives. Any service
            // fault reaches the caller from the client unchanged.
            return client.UnterminateReason(this);
        }

        #endregion
    }
}
