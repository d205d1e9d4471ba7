using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the ConfigExists operation.
    /// </summary>
    public class ConfigExistsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Method that Calls ConfigExists method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>ConfigExistsOutput</returns>
        public ConfigExistsOutput ConfigExistsSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Path is sent unchecked. The answer comes back in ConfigExistsOutput, and errors
            // propagate rather than read as false.
            return proxy.ConfigExists(this);
        }
    }
}
