namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input that expects the product group.
    /// </summary>
    public class LoadProductGroupMapDefinitionContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the product group.
        /// </summary>
        /// <value>
        /// The product group.
        /// </value>
        public ProductGroup ProductGroup { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Loads the Map Definition contexts for the provided product group
        /// </summary>
        /// <returns>
        /// A <see cref="LoadProductGroupMapDefinitionContextsOutput" />
        /// </returns>
        public LoadProductGroupMapDefinitionContextsOutput LoadProductGroupMapDefinitionContextsSync()
        {
            // Each call builds its own ProductManagementClient, so no proxy state carries over
            // between calls. ProductGroup and Filters are not checked here, and a null value goes
            // to the service as it is.
            var proxy = new ProductManagementClient();

            // The instance itself is the request, so anything set on it before the call is sent.
            // The method blocks until the reply arrives and then returns the output unchanged.
            return proxy.LoadProductGroupMapDefinitionContexts(this);
        }
    }
}
