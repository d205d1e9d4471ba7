namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// Input that expects the product.
    /// </summary>
    public class LoadProductMapDefinitionContextsInput : Foundation.BusinessOrchestration.BaseInput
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
        /// Loads the Map Definition contexts for the provided product
        /// </summary>
        /// <returns>
        /// A <see cref="LoadProductMapDefinitionContextsOutput" />
        /// </returns>
        public LoadProductMapDefinitionContextsOutput LoadProductMapDefinitionContextsSync()
        {
            // A new ProductManagementClient is constructed for every call, so calls never reuse
            // one. No check of Product or Filters happens on the client side; null values are sent
            // as they stand.
            var proxy = new ProductManagementClient();

            // Sending this whole object means a new property on the class joins the request. The
            // call is synchronous and returns the service output unchanged.
            return proxy.LoadProductMapDefinitionContexts(this);
        }
    }
}
