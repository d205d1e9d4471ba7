using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveResourceAttributes"/> class
    /// </summary>
    public class RemoveResourceAttributesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets attribute names
        /// </summary>
        public Collection<string> AttributeNames { get; set; }

        /// <summary>
        /// Removes the resource attributes.
        /// </summary>
        /// <returns></returns>
        public RemoveResourceAttributesOutput RemoveResourceAttributesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Attributes are named only by string, so the names must match the stored names as the
            // server compares them.
            return client.RemoveResourceAttributes(this);
        }
    }
}
