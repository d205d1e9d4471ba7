namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UnterminateServiceInput orchestration input
    /// </summary>
    public class UnterminateServiceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to unterminate service
        /// </summary>
        /// <returns>UnterminateServiceOutput</returns>
        public UnterminateServiceOutput UnterminateServiceSync()
        {
            // A fresh client is built for this unterminate call alone.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying Service, is sent as the request; the call blocks until the
            // output returns.
            return dispatchManagementClient.UnterminateService(this);
        }

        #endregion
    }
}
