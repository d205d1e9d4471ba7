namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// AddServiceRecipeContextsInput orchestration input
    /// </summary>
    public class AddServiceRecipeContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the recipe context dataset
        /// </summary>
        public NgpDataSet RecipeContextsToAdd { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to add service recipe contexts
        /// </summary>
        /// <returns>AddServiceRecipeContextsOutput</returns>
        public AddServiceRecipeContextsOutput AddServiceRecipeContextsSync()
        {
            // A fresh client is built for this one call and is not kept.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // RecipeContextsToAdd is sent as a data set together with Service; the call blocks
            // until the output returns or throws.
            return dispatchManagementClient.AddServiceRecipeContexts(this);
        }

        #endregion
    }
}
