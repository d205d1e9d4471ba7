using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.UpdateResourceServices"/> class
    /// </summary>
    public class UpdateResourceServicesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets resource services
        /// </summary>
        public ResourceServiceCollection ResourceServices { get; set; }

        /// <summary>
        /// Updates the resource services.
        /// </summary>
        /// <returns></returns>
        public UpdateResourceServicesOutput UpdateResourceServicesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // ResourceServices is sent whole, in the same collection type used for adding.
            return client.UpdateResourceServices(this);
        }
    }
}
