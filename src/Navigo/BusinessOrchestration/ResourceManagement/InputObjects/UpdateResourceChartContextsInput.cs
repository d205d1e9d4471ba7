namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Update Resource Chart Contexts business logic</para>
    /// </summary>
    public class UpdateResourceChartContextsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }


        /// <summary>
        /// <para>Gets or sets the in chart to be updated</para>
        /// </summary>
        public NgpDataSet ChartContextsToUpdate { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Update Resource Chart Contexts business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public UpdateResourceChartContextsOutput UpdateResourceChartContextsSync()
        {
            // A new service client is created on every call, and no client state is shared between
            // calls or between input objects. Nothing here checks Resource or the data set for
            // null, so any such check happens only at the remote service.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. The whole input, including its BaseInput
            // members, goes as the request, and any exception the call raises reaches the caller
            // uncaught.
            return proxy.UpdateResourceChartContexts(this);
        }
        #endregion

    }
}
