namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Remove Resource Recipe Contexts business logic</para>
    /// </summary>
    public class RemoveResourceRecipeContextsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }


        /// <summary>
        /// <para>Gets or sets the in recipe contexts to be removed</para>
        /// </summary>
        public NgpDataSet RecipeContextsToRemove { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Remove Resource Recipe Contexts business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public RemoveResourceRecipeContextsOutput RemoveResourceRecipeContextsSync()
        {
            // A new service client is created on every call, and no client state is shared between
            // calls or between input objects. Nothing here checks Resource or the data set for
            // null, so any such check happens only at the remote service.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. The whole input goes as the request, and
            // any exception the call raises reaches the caller uncaught.
            return proxy.RemoveResourceRecipeContexts(this);
        }
        #endregion

    }
}
