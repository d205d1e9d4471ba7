using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigById operation.
    /// </summary>
    public class GetConfigByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration Id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Method that Calls GetConfigById method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigByIdOutput</returns>
        public GetConfigByIdOutput GetConfigByIdSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Id is a long, so it is sent as 0 when unset rather than failing locally. This blocks
            // until the reply.
            return proxy.GetConfigById(this);
        }
    }
}
