using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AttachConsumableToResource"/> class
    /// </summary>
    public class AttachConsumableToResourceInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Gets or sets a MaterialResource
        /// </summary>
        public MaterialResource MaterialResource { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets or sets ResourceContainer's collection that will be associated to the material resource to be attached.
        /// </summary>
        public ContainerResourceCollection ResourceContainers { get; set; }

        /// <summary>
        /// Attaches the consumable to resource.
        /// </summary>
        /// <returns></returns>
        public AttachConsumableToResourceOutput AttachConsumableToResourceSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Order is an int and is always sent, as 0 when unset. Material, MaterialResource and
            // ResourceContainers are sent as given, null included.
            return client.AttachConsumableToResource(this);
        }
    }
}
