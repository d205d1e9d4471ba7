using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the input of the GetUIPageForAction method
    /// </summary>
    public class GetUIPageForActionInput : BaseInput
    {
        /// <summary>
        /// Context row used to resolve the UI Page
        /// </summary>
        public NgpDataRow Context { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetUIPageForActionOutput GetUIPageForActionSync()
        {
            // A new client is created on every call, so no client state is shared between requests
            // and each instance is used for this one exchange only.
            Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient();
            // Context is the only data sent, so the page is resolved from that row alone. A null
            // Context goes out as null, and this thread waits for the reply.
            return proxy.GetUIPageForAction(this);
        }
    }
}
