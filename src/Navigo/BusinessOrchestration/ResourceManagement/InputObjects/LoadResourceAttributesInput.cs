using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using System.Collections.ObjectModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.LoadResourceAttributes"/> class
    /// </summary>
    public class LoadResourceAttributesInput : BaseInput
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
        /// Loads all resource attributes.
        /// </summary>
        /// <returns></returns>
        public LoadResourceAttributesOutput LoadResourceAttributesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // AttributeNames is sent as given, with the same name-only lookup used for removal.
            return client.LoadResourceAttributes(this);
        }
    }
}
