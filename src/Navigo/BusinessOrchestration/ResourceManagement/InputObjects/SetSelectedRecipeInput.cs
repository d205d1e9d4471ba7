namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Set Selected Recipe business logic</para>
    /// </summary>
    public class SetSelectedRecipeInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the Recipe instance</para>
        /// </summary>
        public Recipe Recipe { get; set; }

        /// <summary>
        /// <para>Gets or sets the resource recipe instance</para>
        /// </summary>
        public string ResourceRecipe { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Set Selected Recipe business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public SetSelectedRecipeOutput SetSelectedRecipeSync()
        {
            // A new service client is created on every call. Recipe is an object while
            // ResourceRecipe is a plain string, and both are sent as set; this code does not
            // reconcile the two.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.SetSelectedRecipe(this);
        }
        #endregion

    }
}
