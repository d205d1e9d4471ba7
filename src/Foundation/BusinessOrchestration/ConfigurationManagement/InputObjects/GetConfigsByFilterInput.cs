using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;
using System.Collections.Generic;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the GetConfigsByFilter operation.
    /// </summary>
    public class GetConfigsByFilterInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the list of filters.
        /// </summary>
        public List<long> Filters { get; set; }

        /// <summary>
        /// Method that Calls GetConfigsByFilter method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>GetConfigsByFilterOutput</returns>
        public GetConfigsByFilterOutput GetConfigsByFilterSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Filters is sent as given; a null or empty list, or duplicate ids, are not handled
            // here. This blocks until the reply.
            return proxy.GetConfigsByFilter(this);
        }
    }
}
