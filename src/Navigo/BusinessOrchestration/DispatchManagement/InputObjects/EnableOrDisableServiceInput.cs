namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// EnableOrDisableServiceInput orchestration input
    /// </summary>
    public class EnableOrDisableServiceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the Service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the indicator to enable the service
        /// </summary>
        public bool IsEnabled { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to enable/disable a service
        /// </summary>
        /// <returns>EnableOrDisableServiceOutput</returns>
        public EnableOrDisableServiceOutput EnableOrDisableServiceSync()
        {
            // A fresh client is built for this one call.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // IsEnabled is sent as set, and as a bool it defaults to false when left unset; the
            // call blocks until the service answers.
            return dispatchManagementClient.EnableOrDisableService(this);
        }

        #endregion
    }
}
