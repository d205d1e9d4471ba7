using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.RemoveResourceStateModels"/> class
    /// </summary>
    public class RemoveResourceStateModelsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets state models
        /// </summary>
        public StateModelCollection StateModels { get; set; }

        /// <summary>
        /// Removes the resource state models.
        /// </summary>
        /// <returns></returns>
        public RemoveResourceStateModelsOutput RemoveResourceStateModelsSync()
        {
          // A fresh client per call; the call blocks until the server replies.
          ResourceManagementClient client = new ResourceManagementClient();
          // StateModels here is a StateModelCollection, not the CurrentEntityStateCollection used
          // when adding, so callers cannot pass the same collection to both operations.
          return client.RemoveResourceStateModels(this);
        }
    }
}
