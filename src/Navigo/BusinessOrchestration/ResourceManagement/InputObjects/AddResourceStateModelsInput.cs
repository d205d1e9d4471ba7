using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AddResourceStateModels"/> class
    /// </summary>
    public class AddResourceStateModelsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets current states
        /// </summary>
        public CurrentEntityStateCollection StateModels { get; set; }

        /// <summary>
        /// Adds the resource state models.
        /// </summary>
        /// <returns></returns>
        public AddResourceStateModelsOutput AddResourceStateModelsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The whole input, Resource and StateModels, is sent as one request; a null
            // StateModels is sent as null, not as an empty collection.
            return client.AddResourceStateModels(this);
        }
    }
}
