using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects
{
    /// <summary>
    /// Input object to be used on the Localize UIPage service.
    /// </summary>
    public class LocalizeUIPageInput : BaseInput
    {
        /// <summary>
        /// The UIPage that will be localized.
        /// </summary>
        public UIPage UIPage { get; set; }

        /// <summary>
        /// The CultureName the localization will use for extracting labels and phrases.
        /// </summary>
        public String CultureName { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public LocalizeUIPageOutput LocalizeUIPageSync()
        {
            // A new client is created on every call, so no client state is shared between requests
            // and each instance is used for this one exchange only.
            Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient();
            // The UIPage and the CultureName are both sent with this input. Any change made to the
            // page on the service side is seen only in the returned output, and this thread waits
            // for it.
            return proxy.LocalizeUIPage(this);
        }
    }
}
