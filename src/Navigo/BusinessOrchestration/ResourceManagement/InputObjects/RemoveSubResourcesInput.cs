using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveSubResources"/> class
    /// </summary>
    public class RemoveSubResourcesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets sub resources
        /// </summary>
        public ResourceCollection SubResources { get; set; }

        /// <summary>
        /// Removes the sub resources.
        /// </summary>
        /// <returns></returns>
        public RemoveSubResourcesOutput RemoveSubResourcesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // SubResources is sent as one collection, with the same shape used for adding.
            return client.RemoveSubResources(this);
        }
    }
}
