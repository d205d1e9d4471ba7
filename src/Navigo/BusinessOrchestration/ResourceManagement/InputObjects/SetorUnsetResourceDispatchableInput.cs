using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.SetorUnsetResourceDispatchable"/> class
    /// </summary>
    public class SetorUnsetResourceDispatchableInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dispatchable.
        /// </summary>
        public bool IsDispatchable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to [execute rule].
        /// </summary>
        public bool ExecuteRule { get; set; }

        /// <summary>
        /// Sets or unsets the resource to be dispatchable.
        /// </summary>
        /// <returns></returns>
        public SetorUnsetResourceDispatchableOutput SetorUnsetResourceDispatchableSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // Both flags are plain bools, so they are always sent; leaving one unset sends false
            // rather than omitting it.
            return client.SetorUnsetResourceDispatchable(this);
        }
    }
}
