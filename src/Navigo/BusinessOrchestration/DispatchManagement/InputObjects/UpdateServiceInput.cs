namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateServiceInput orchestration input
    /// </summary>
    public class UpdateServiceInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update service
        /// </summary>
        /// <returns>UpdateServiceOutput</returns>
        public UpdateServiceOutput UpdateServiceSync()
        {
            // A fresh client is created per call and is not kept on this input, so each update
            // call stands alone.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input itself is the request, so the Service property must be set before
            // calling; the call blocks until the service answers.
            return dispatchManagementClient.UpdateService(this);
        }

        #endregion
    }
}
