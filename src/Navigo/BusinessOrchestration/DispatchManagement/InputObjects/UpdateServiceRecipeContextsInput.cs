namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// UpdateServiceRecipeContextsInput orchestration input
    /// </summary>
    public class UpdateServiceRecipeContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the recipe contexts to update
        /// </summary>
        public NgpDataSet RecipeContextsToUpdate { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to update service recipe contexts
        /// </summary>
        /// <returns>UpdateServiceRecipeContextsOutput</returns>
        public UpdateServiceRecipeContextsOutput UpdateServiceRecipeContextsSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // RecipeContextsToUpdate is sent as a data set together with Service; the call blocks
            // until the output returns or throws.
            return dispatchManagementClient.UpdateServiceRecipeContexts(this);
        }

        #endregion
    }
}
