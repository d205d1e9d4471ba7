using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the CreateConfig operation.
    /// </summary>
    public class CreateConfigInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        public Configuration.Config Config { get; set; }

        /// <summary>
        /// Gets or sets the parent path.
        /// </summary>
        public string ParentPath { get; set; }

        /// <summary>
        /// Method that Calls CreateConfig method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>CreateConfigOutput</returns>
        public CreateConfigOutput CreateConfigSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Config and ParentPath are sent as set, with null or empty unchecked here. This
            // blocks until the reply, and errors propagate uncaught.
            return proxy.CreateConfig(this);
        }
    }
}
