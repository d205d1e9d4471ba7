using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.GetDescendentResources"/> class
    /// </summary>
    public class GetDescendentResourcesInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a depth
        /// </summary>
        public short Depth { get; set; }

        /// <summary>
        /// Gets or sets the levels to load (only for recursive search, <see cref="Depth">Depth</see> = 0).
        /// </summary>
        /// <value>The levels to load.</value>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Gets the descendent resources.
        /// </summary>
        /// <returns></returns>
        public GetDescendentResourcesOutput GetDescendentResourcesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The same Depth and LevelsToLoad rule as for ascendent resources applies:
            // LevelsToLoad counts only for a recursive search, with Depth 0.
            return client.GetDescendentResources(this);
        }
    }
}
