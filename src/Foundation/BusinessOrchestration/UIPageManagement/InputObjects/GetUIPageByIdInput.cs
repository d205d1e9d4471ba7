using Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects
{
    /// <summary>
    /// Class used to manage the input of the GetUIPageById method
    /// </summary>
    public class GetUIPageByIdInput : BaseInput
    {
        /// <summary>
        /// Id of the UI Page to be returned
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// Indicates if the UI Page returned must be localized
        /// </summary>
        public Boolean IsToLocalize { get; set; }

        /// <summary>
        /// Calls the service that executes this task
        /// </summary>
        /// <returns>Instance of the output</returns>
        public GetUIPageByIdOutput GetUIPageByIdSync()
        {
            // A new client is created on every call, so no client state is shared between requests
            // and each instance is used for this one exchange only.
            Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient proxy = new Torvonix.Proxy.LightweightBusinessObjects.UIPageManagementClient();
            // The whole input is sent as it stands, and this thread waits for the reply. An Id
            // left unset goes out as 0, and IsToLocalize defaults to false.
            return proxy.GetUIPageById(this);
        }
    }
}
