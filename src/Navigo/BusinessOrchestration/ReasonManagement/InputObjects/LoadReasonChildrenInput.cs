using System;

using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects
{
    /// <summary>
    /// Input Class Load Reason Children
    /// </summary>
    public class LoadReasonChildrenInput : BaseInput
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the Reason.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Reason Reason { get; set; }

        /// <summary>
        /// Gets or sets the LevelsToLoad.
        /// </summary>
        public int LevelsToLoad { get; set; }
        #endregion

        #region Public Methods

        #endregion

        #region Sync Methods

        /// <summary>
        /// Create Load Reason Children Output (sync Method)
        /// </summary>
        /// <returns>Output Object Load Reason Children</returns>
        public Torvonix.Navigo.BusinessOrchestration.ReasonManagement.OutputObjects.LoadReasonChildrenOutput LoadReasonChildrenSync()
        {
            // A new client is built per request. LevelsToLoad is sent as set, and as an int it
            // defaults to zero when left unassigned.
            Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.ReasonManagementClient();
            // The caller waits here until the children have been loaded by the service.
            return client.LoadReasonChildren(this);
        }

        #endregion
    }
}
