using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.OutputObjects;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ConfigurationManagement.InputObjects
{
    /// <summary>
    /// Represents an input for the InvalidateCache operation.
    /// </summary>
    public class InvalidateCacheInput : BaseInput
    {
        /// <summary>
        /// Method that Calls InvalidateCache method of Proxy ConfigurationManagementClient class.
        /// </summary>
        /// <returns>InvalidateCacheOutput</returns>
        public InvalidateCacheOutput InvalidateCacheSync()
        {
            // Each call builds its own client, so no channel is shared between calls.
            Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.ConfigurationManagementClient();
            // Only BaseInput members are sent, since this input has no fields of its own. This
            // blocks until the reply, and errors propagate.
            return proxy.InvalidateCache(this);
        }
    }
}
