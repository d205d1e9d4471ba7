using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Terminate Reason
    /// </summary>
    public class TerminateReasonInput : BaseInput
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
        /// Create Terminate Reason Output (sync Method)
        /// </summary>
        /// <returns>Output Object Terminate Reason</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.TerminateReasonOutput TerminateReasonSync()
        {
            // A new service client is built on every call, so calls share no client state. The
            // whole input, with its Reason, is passed to the service as it stands.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // The call blocks until the service replies, and the returned output comes straight
            // from the client with no local checks.
            return client.TerminateReason(this);
        }
 
        #endregion
    }
}
