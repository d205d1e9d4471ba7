using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.GetAscendentResources"/> class
    /// </summary>
    public class GetAscendentResourcesInput : BaseInput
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
        /// Gets the ascendent resources.
        /// </summary>
        /// <returns></returns>
        public GetAscendentResourcesOutput GetAscendentResourcesSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Depth is a short and LevelsToLoad an int, so both always go out; by the property
            // comment, LevelsToLoad only applies when Depth is 0.
            return client.GetAscendentResources(this);
        }
    }
}
