using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveResourceServices"/> class
    /// </summary>
    public class RemoveResourceServicesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets services
        /// </summary>
        public ServiceCollection Services { get; set; }

        /// <summary>
        /// Removes the resource services.
        /// </summary>
        /// <returns></returns>
        public RemoveResourceServicesOutput RemoveResourceServicesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Removal takes a ServiceCollection, not the ResourceServiceCollection used to add or
            // update.
            return client.RemoveResourceServices(this);
        }
    }
}
