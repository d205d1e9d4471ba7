using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the CreateService business orchestration
    /// </summary>
    public class CreateServiceInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        /// <value>
        /// The service.
        /// </value>
        public Service Service { get; set; }

        /// <summary>
        /// Submit for the proxy.
        /// </summary>
        /// <returns>CreateService output</returns>
        public CreateServiceOutput CreateServiceSync()
        {
            // A new client is built per call, and the whole object is sent. An unset Service
            // travels as null.
            DispatchManagementClient client = new DispatchManagementClient();
            // This is a synchronous call. Errors reach the caller.
            return client.CreateService(this);
        }
    }
}
