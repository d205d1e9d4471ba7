namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveServiceResourcesInput orchestration input
    /// </summary>
    public class RemoveServiceResourcesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the Service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the Resources collection
        /// </summary>
        public ResourceCollection Resources { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove service resources
        /// </summary>
        /// <returns>RemoveServiceResourcesOutput</returns>
        public RemoveServiceResourcesOutput RemoveServiceResourcesSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Removal takes a ResourceCollection, not the ResourceServiceCollection that add and
            // update take; the call blocks until the service answers.
            return dispatchManagementClient.RemoveServiceResources(this);
        }

        #endregion
    }
}
