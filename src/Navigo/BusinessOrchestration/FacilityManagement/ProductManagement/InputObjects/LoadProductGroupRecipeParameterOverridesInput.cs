namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input that expects the product group.
    /// </summary>
    public class LoadProductGroupRecipeParameterOverridesInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Loads the recipe parameter overrides for the provided product group
        /// </summary>
        /// <returns>
        /// A <see cref="LoadProductGroupRecipeParameterOverridesOutput" />
        /// </returns>
        public LoadProductGroupRecipeParameterOverridesOutput LoadProductGroupRecipeParameterOverridesSync()
        {
            // Each call creates its own ProductManagementClient, so concurrent calls from
            // different input objects never share a proxy. ProductGroup and Filters are not
            // validated here; a null group or empty filter set reaches the service as it is.
            var proxy = new ProductManagementClient();

            // This instance is sent itself, so every public property here is part of the request.
            // The method waits for the reply and returns the proxy's output without changing it.
            return proxy.LoadProductGroupRecipeParameterOverrides(this);
        }
    }
}
