namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// LoadServiceRecipeContextsInput orchestration input
    /// </summary>
    public class LoadServiceRecipeContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets th filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to load service recipe contexts
        /// </summary>
        /// <returns>LoadServiceRecipeContextsOutput</returns>
        public LoadServiceRecipeContextsOutput LoadServiceRecipeContextsSync()
        {
            // A fresh client is built per call, so Filters on this input are the only query state
            // sent.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Service and Filters travel together in one request; the call blocks until the recipe
            // contexts output returns or throws.
            return dispatchManagementClient.LoadServiceRecipeContexts(this);
        }

        #endregion
    }
}
