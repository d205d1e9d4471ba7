using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigsForPath operation.
    /// </summary>
    public class GetConfigsForPathInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Method that Calls GetConfigsForPath method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigsForPathOutput</returns>
        public GetConfigsForPathOutput GetConfigsForPathSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Path is passed unchecked, with null or empty sent as is. This blocks until the
            // reply, and errors reach the caller.
            return proxy.GetConfigsForPath(this);
        }
    }
}
