namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateServiceResourcesInput orchestration input
    /// </summary>
    public class UpdateServiceResourcesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the Service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the serviceResources collection
        /// </summary>
        public ResourceServiceCollection ServiceResources { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update service resources
        /// </summary>
        /// <returns>UpdateServiceResourcesOutput</returns>
        public UpdateServiceResourcesOutput UpdateServiceResourcesSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // ServiceResources is sent with Service for update in one request; the call blocks
            // until the output returns.
            return dispatchManagementClient.UpdateServiceResources(this);
        }

        #endregion
    }
}
