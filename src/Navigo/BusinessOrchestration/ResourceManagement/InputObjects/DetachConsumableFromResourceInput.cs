using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Linq;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.DetachConsumableFromResource"/> class
    /// </summary>
    public class DetachConsumableFromResourceInput : BaseInput
    {

        /// <summary>
        /// Gets or sets  a material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Detaches the consumable from resource.
        /// </summary>
        /// <returns></returns>
        public DetachConsumableFromResourceOutput DetachConsumableFromResourceSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // One material is detached per request.
            return client.DetachConsumableFromResource(this);
        }
    }
}
