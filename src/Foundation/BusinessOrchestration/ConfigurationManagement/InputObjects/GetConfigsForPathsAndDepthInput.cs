using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigsForPathsAndDepth operation.
    /// </summary>
    public class GetConfigsForPathsAndDepthInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public Collection<string> Paths { get; set; }

        /// <summary>
        /// Gets or sets depth to look.
        /// </summary>
        public int Depth { get; set; }

        /// <summary>
        /// Method that Calls GetConfigsForPathsAndDepth method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigsForPathsAndDepthOutput</returns>
        public GetConfigsForPathsAndDepthOutput GetConfigsForPathsAndDepthSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Paths and Depth are sent unchecked. Depth defaults to 0 and may be negative, and
            // duplicate paths are not removed. This blocks until the reply.
            return proxy.GetConfigsForPathsAndDepth(this);
        }
    }
}
