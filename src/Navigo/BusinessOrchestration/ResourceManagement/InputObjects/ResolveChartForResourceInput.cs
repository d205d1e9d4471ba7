namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Resolve chart for Resource business logic</para>
    /// </summary>
    public class ResolveChartForResourceInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// <para>Gets or sets the state transition</para>
        /// </summary>
        public string StateTransition { get; set; }

        /// <summary>
        /// <para>Gets or sets the levels to load</para>
        /// </summary>
        public int LevelsToLoad { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Resolve Resource Chart business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public ResolveChartForResourceOutput ResolveChartForResourceSync()
        {
            // A new service client is created on every call. LevelsToLoad is an int that defaults
            // to zero and StateTransition may be null; neither is checked here, so the service
            // decides what those values mean.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. The whole input goes as the request, and
            // any exception the call raises reaches the caller uncaught.
            return proxy.ResolveChartForResource(this);
        }
        #endregion

    }
}
