namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Set Resources System State business logic</para>
    /// </summary>
    public class SetResourcesSystemStateInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the collection of resources</para>
        /// </summary>
        public ResourceCollection Resources { get; set; }

        /// <summary>
        /// <para>Gets or sets the system state</para>
        /// </summary>
        public ResourceSystemState SystemState { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Set Resources System State business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public SetResourcesSystemStateOutput SetResourcesSystemStateSync()
        {
            // A new service client is created on every call. All resources in the collection are
            // sent in one request with a single SystemState value, so one call cannot give
            // different resources different states.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.SetResourcesSystemState(this);
        }
        #endregion

    }
}
