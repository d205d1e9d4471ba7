using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.ResolveDataCollectionForResource"/> class
    /// </summary>
    public class ResolveDataCollectionForResourceInput : BaseInput
    {
        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the state transition
        /// </summary>
        public string StateTransition { get; set; }

        /// <summary>
        /// Gets or sets the levels to load
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Resolve data collection for resource.
        /// </summary>
        /// <returns></returns>
        public ResolveDataCollectionForResourceOutput ResolveDataCollectionForResourceSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // StateTransition is sent as a plain string, so it must match the server's transition
            // name exactly.
            return client.ResolveDataCollectionForResource(this);
        }
    }
}
