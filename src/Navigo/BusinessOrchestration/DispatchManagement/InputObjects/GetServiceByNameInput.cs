namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// GetServiceByNameInput orchestration input
    /// </summary>
    public class GetServiceByNameInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to get service by name
        /// </summary>
        /// <returns>GetServiceByNameOutput</returns>
        public GetServiceByNameOutput GetServiceByNameSync()
        {
            // A new client is built for each call, so no connection state is shared between calls
            // or kept on this input object.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // The whole input, including any base input fields, is passed as the request; the call
            // blocks until the output returns or the call throws.
            return dispatchManagementClient.GetServiceByName(this);
        }

        #endregion
    }
}
