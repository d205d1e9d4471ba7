using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigsForPaths operation.
    /// </summary>
    public class GetConfigsForPathsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public Collection<string> Paths { get; set; }

        /// <summary>
        /// Method that Calls GetConfigsForPaths method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigsForPathsOutput</returns>
        public GetConfigsForPathsOutput GetConfigsForPathsSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Paths is sent as given; null, empty or duplicate entries are not filtered here. This
            // blocks until the reply.
            return proxy.GetConfigsForPaths(this);
        }
    }
}
