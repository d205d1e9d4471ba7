using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigByPathAndDepth operation.
    /// </summary>
    public class GetConfigByPathAndDepthInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration path.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets depth to look.
        /// </summary>
        public int Depth { get; set; }

        /// <summary>
        /// Method that Calls GetConfigByPathAndDepth method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigByPathAndDepthOutput</returns>
        public GetConfigByPathAndDepthOutput GetConfigByPathAndDepthSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Depth is an int that defaults to 0 and is never range-checked here, so negative
            // values reach the service. Path is also unchecked.
            return proxy.GetConfigByPathAndDepth(this);
        }
    }
}
