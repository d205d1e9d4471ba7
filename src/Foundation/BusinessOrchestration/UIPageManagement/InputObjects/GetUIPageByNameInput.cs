using Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the input of the GetUIPageByName method
    /// </summary>
    public class GetUIPageByNameInput : BaseInput
    {
        /// <summary>
        /// Name of the UIPage
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Flag used to indicate if the UI Page must be localized.
        /// </summary>
        public Boolean IsToLocalize { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetUIPageByNameOutput GetUIPageByNameSync()
        {
            // A new client is created on every call, so no client state is shared between requests
            // and each instance is used for this one exchange only.
            Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient();
            // Name is sent exactly as set, including null or empty values. IsToLocalize defaults
            // to false when unset. This thread waits for the reply.
            return proxy.GetUIPageByName(this);
        }
    }
}
