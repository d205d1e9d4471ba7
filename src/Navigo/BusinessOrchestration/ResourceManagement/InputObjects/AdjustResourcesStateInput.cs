namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Adjust Resources State business logic</para>
    /// </summary>
    public class AdjustResourcesStateInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the collection of resources</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        /// <summary>
        /// <para>Gets or sets the state model instance</para>
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// <para>Gets or sets the state name to adjust</para>
        /// </summary>
        public string StateModelStateName { get; set; }

        /// <summary>
        /// <para>Gets or sets the adjust sub resources state flag</para>
        /// </summary>
        public bool AdjustSubResourcesState { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Adjust Resources State business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public AdjustResourcesStateOutput AdjustResourcesStateSync()
        {
            // A new service client is created on every call. Every resource in the collection is
            // adjusted to the same StateModelStateName in one request. AdjustSubResourcesState
            // defaults to false, so sub-resources are left out unless the flag is set.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.AdjustResourcesState(this);
        }
        #endregion

    }
}
