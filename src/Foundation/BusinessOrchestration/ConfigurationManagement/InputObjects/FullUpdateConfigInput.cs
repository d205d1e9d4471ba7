using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;
using System.Collections.ObjectModel;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the FullUpdateConfig operation.
    /// </summary>
    public class FullUpdateConfigInput : BaseInput
    {
        /// <summary>
        /// Gets or sets configurations to add.
        /// <remarks>Type: <see cref="CreateConfigs"/></remarks>
        /// </summary>
        public Collection<CreateConfigs> ConfigsToAdd { get; set; }

        /// <summary>
        /// Gets or sets configurations to update.
        /// <remarks>Type: <see cref="UpdateConfigs"/></remarks>
        /// </summary>
        public Collection<UpdateConfigs> ConfigsToUpdate { get; set; }

        /// <summary>
        /// Gets or sets configurations to remove.
        /// <remarks>Type: <see cref="RemoveConfigs"/></remarks>
        /// </summary>
        public Collection<RemoveConfigs> ConfigsToRemove { get; set; }

        /// <summary>
        /// Method that Calls FullUpdateConfig method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>FullUpdateConfigOutput</returns>
        public FullUpdateConfigOutput FullUpdateConfigSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // All three collections go out in one request, and any of them may be null or empty
            // since nothing here checks them. The order they are applied in is decided by the
            // service. This blocks until the reply.
            return proxy.FullUpdateConfig(this);
        }
    }
}
