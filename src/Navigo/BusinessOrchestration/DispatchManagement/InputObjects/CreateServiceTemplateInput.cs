namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    using Torvonix.Navigo.BusinessObjects;
    using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
    using Torvonix.Proxy.LightweightBusinessObjects;

    /// <summary>
    /// CreateServiceTemplateInput orchestration input
    /// </summary>
    public class CreateServiceTemplateInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        #region Get Input Parameters

        /// <summary>
        /// Gets or sets the service
        /// </summary>
        public Service Service { get; set; }

        #endregion

        #region Call Service

        /// <summary>
        /// Executes the synchronous orchestration to create service template
        /// </summary>
        /// <returns>CreateServiceTemplateOutput</returns>
        public CreateServiceTemplateOutput CreateServiceTemplateSync()
        {
            // A fresh client is built for this one template call.
            DispatchManagementClient dispatchManagementClient = new DispatchManagementClient();

            // This input, carrying Service, is sent as the request; the call blocks until the
            // template output returns.
            return dispatchManagementClient.CreateServiceTemplate(this);
        }

        #endregion
    }
}
