namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// AddServiceResourcesInput orchestration input
    /// </summary>
    public class AddServiceResourcesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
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
        /// Executes the synchronous orchestration to add service resources
        /// </summary>
        /// <returns>AddServiceResourcesOutput</returns>
        public AddServiceResourcesOutput AddServiceResourcesSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // ServiceResources is sent with Service in one request; the call blocks until the
            // output returns or throws.
            return dispatchManagementClient.AddServiceResources(this);
        }

        #endregion
    }
}
