using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the UpdateConfig operation.
    /// </summary>
    public class UpdateConfigInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }

        /// <summary>
        /// Method that Calls UpdateConfig method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>UpdateConfigOutput</returns>
        public UpdateConfigOutput UpdateConfigSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Config is sent without a null check. This blocks until the reply, and errors reach
            // the caller.
            return proxy.UpdateConfig(this);
        }
    }
}
