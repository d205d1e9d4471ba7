namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// GetServiceServiceContextsInput orchestration input
    /// </summary>
    public class GetServiceServiceContextsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the filters
        /// </summary>
        public FilterCollection Filters { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to get service service contexts
        /// </summary>
        /// <returns>GetServiceServiceContextsOutput</returns>
        public GetServiceServiceContextsOutput GetServiceServiceContextsSync()
        {
            // A fresh client is built per call, so Filters on this input are the only query state
            // sent.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // Service and Filters travel together in one request; the call blocks until the
            // contexts output returns or the call throws.
            return dispatchManagementClient.GetServiceServiceContexts(this);
        }

        #endregion
    }
}
