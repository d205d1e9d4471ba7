using System;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the RemoveConfig operation.
    /// </summary>
    public class RemoveConfigInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Configuration Object.
        /// </summary>
        public Configuration.Config Config { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it is to force delete.
        /// </summary>
        public bool IsToForceDelete { get; set; }

        /// <summary>
        /// Method that Calls RemoveConfig method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>RemoveConfigOutput</returns>
        public RemoveConfigOutput RemoveConfigSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // IsToForceDelete defaults to false when unset, and Config is not checked for null.
            // This blocks until the reply.
            return proxy.RemoveConfig(this);
        }
    }
}
