using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetServiceById business orchestration
    /// </summary>
    public class GetServiceByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Submit for the proxy.
        /// </summary>
        /// <returns>GetServiceById output</returns>
        public GetServiceByIdOutput GetServiceByIdSync()
        {
            // A new client is built per call. Id is a non-nullable long, so it is sent as 0 if
            // never set.
            DispatchManagementClient client = new DispatchManagementClient();
            // This blocks until the remote reply arrives. Exceptions propagate to the caller.
            return client.GetServiceById(this);
        }
    }
}
