namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    using System.ServiceModel;
    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.BusinessOrchestration;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;

    /// <summary>
    /// <para>Represents the input parameters for the Get Resource KPIs business logic</para>
    /// </summary>
    public class GetResourceKPIsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// <para>Gets or sets the resource instance</para>
        /// </summary>
        public Resource Resource { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// <para>Invokes the Get Resource KPIs business logic</para>
        /// </summary>
        /// <returns>
        /// <para>The output of the business orchestration</para>
        /// </returns>
        public GetResourceKPIsOutput GetResourceKPIsSync()
        {
            // A new service client is created on every call. Resource is the only property this
            // input adds, and it is sent without a null check here.
            Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // This call blocks until the service replies. Any exception the call raises reaches
            // the caller uncaught.
            return proxy.GetResourceKPIs(this);
        }
        #endregion

    }
}
