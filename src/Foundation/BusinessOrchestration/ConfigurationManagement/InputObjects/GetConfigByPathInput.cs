using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigByPath operation.
    /// </summary>
    public class GetConfigByPathInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Method that Calls GetConfigByPath method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigByPathOutput</returns>
        public GetConfigByPathOutput GetConfigByPathSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Path is sent as a raw string, with null or empty unchecked. This blocks until the
            // reply, and errors propagate.
            return proxy.GetConfigByPath(this);
        }
    }
}
