using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Input Object to Change the Resource Running Mode
    /// </summary>
    public class ChangeResourcesRunningModeInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Gets or sets Resource Running Modes that will be on a collection of <see cref="Resource"/>
        /// </summary>
        public Dictionary<Resource, String> ResourceRunningModes { get; set; }

        #endregion
        /// <summary>
        /// Process the Input by calling its proxy
        /// </summary>
        /// <returns>
        /// A process result that specifies whether the process executed successfully or not as well as any eventual exceptions thrown during the process.
        /// </returns>
        public OutputObjects.ChangeResourcesRunningModeOutput ChangeResourcesRunningModeSync()
        {
            // A new resource management client is created for every call.
            Proxy.LightweightBusinessObjects.ResourceManagementClient resourceManagementClient = new Proxy.LightweightBusinessObjects.ResourceManagementClient();
            // Each Resource is a dictionary key, so a given key can hold only one running mode
            // string.
            return resourceManagementClient.ChangeResourcesRunningMode(this);
        }
    }
}
