namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input that expects the product.
    /// </summary>
    public class LoadProductRecipeContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        /// <value>
        /// The product.
        /// </value>
        public Product Product { get; set; }

        /// <summary>
        /// Gets or sets the filters.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Loads the recipe contexts for the provided product
        /// </summary>
        /// <returns>
        /// A <see cref="LoadProductRecipeContextsOutput" />
        /// </returns>
        public LoadProductRecipeContextsOutput LoadProductRecipeContextsSync()
        {
            // A new ProductManagementClient is built on every call, so no proxy state is shared
            // between calls or between input objects. Nothing here checks Product or Filters; null
            // values go to the service exactly as set.
            var proxy = new ProductManagementClient();

            // The whole input object is passed, so any property added to this class travels with
            // the request. The service reply comes back unchanged, and the call blocks until it
            // arrives.
            return proxy.LoadProductRecipeContexts(this);
        }
    }
}
