namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// TerminateServiceInput orchestration input
    /// </summary>
    public class TerminateServiceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to terminate service
        /// </summary>
        /// <returns>TerminateServiceOutput</returns>
        public TerminateServiceOutput TerminateServiceSync()
        {
            // A fresh client is built for this terminate call alone.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying Service, is sent as the request; the call blocks until the
            // service answers or throws.
            return dispatchManagementClient.TerminateService(this);
        }

        #endregion
    }
}
