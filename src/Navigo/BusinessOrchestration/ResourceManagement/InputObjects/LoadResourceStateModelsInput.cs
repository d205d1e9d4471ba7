using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.LoadResourceStateModels"/> class
    /// </summary>
    public class LoadResourceStateModelsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Loads the state models.
        /// </summary>
        /// <returns></returns>
        public LoadResourceStateModelsOutput LoadResourceStateModelsSync()
        {
            // A fresh client per call; the call blocks the calling thread until the server
            // replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Only Resource is carried besides what BaseInput holds, so the request depends
            // entirely on the resource passed in.
            return client.LoadResourceStateModels(this);
        }
    }
}
