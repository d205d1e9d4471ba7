using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.UpdateResourceAttributes"/> class
    /// </summary>
    public class UpdateResourceAttributesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets attributes
        /// </summary>
        public AttributeCollection Attributes { get; set; }

        /// <summary>
        /// Updates the resource attributes.
        /// </summary>
        /// <returns></returns>
        public UpdateResourceAttributesOutput UpdateResourceAttributesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Attributes are sent exactly as held in the collection; nothing here removes
            // duplicates or checks names.
            return client.UpdateResourceAttributes(this);
        }
    }
}
