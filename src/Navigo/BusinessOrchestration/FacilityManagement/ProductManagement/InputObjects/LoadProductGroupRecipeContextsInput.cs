namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input that expects the product group.
    /// </summary>
    public class LoadProductGroupRecipeContextsInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Loads the recipe contexts for the provided product group
        /// </summary>
        /// <returns>
        /// A <see cref="LoadProductGroupRecipeContextsOutput" />
        /// </returns>
        public LoadProductGroupRecipeContextsOutput LoadProductGroupRecipeContextsSync()
        {
            // A fresh ProductManagementClient is made on each call rather than kept in a field.
            // ProductGroup and Filters are sent without any local check, so nulls are left for the
            // service to handle.
            var proxy = new ProductManagementClient();

            // The input is passed by reference as the request, so properties set on it before this
            // call decide what is loaded. The caller waits for the reply, which is returned as
            // received.
            return proxy.LoadProductGroupRecipeContexts(this);
        }
    }
}
