namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Load Resource Chart Contexts business logic</para>
    /// </summary>
    public class LoadResourceChartContextsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }


        /// <summary>
        /// <para>Gets or sets the filters used to load the chart contexts</para>
        /// </summary>
        public FilterCollection Filters { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Load Resource Chart Contexts business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public LoadResourceChartContextsOutput LoadResourceChartContextsSync()
        {
            // A new service client is created on every call. Resource and Filters are sent exactly
            // as set, with no null or empty check here, so the service alone decides what a
            // missing filter collection means.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies, and it returns the service's typed
            // output. Any exception the call raises reaches the caller uncaught.
            return proxy.LoadResourceChartContexts(this);
        }
        #endregion

    }
}
