namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// RemoveServiceRecipeContextsInput orchestration input
    /// </summary>
    public class RemoveServiceRecipeContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the recipe contexts to remove from service
        /// </summary>
        public NgpDataSet RecipeContextsToRemove { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to remove service recipe contexts
        /// </summary>
        /// <returns>RemoveServiceRecipeContextsOutput</returns>
        public RemoveServiceRecipeContextsOutput RemoveServiceRecipeContextsSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // RecipeContextsToRemove is sent as a data set with Service; the call blocks until the
            // service answers or throws.
            return dispatchManagementClient.RemoveServiceRecipeContexts(this);
        }

        #endregion
    }
}
