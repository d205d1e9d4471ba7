/*
 * Carries a FabLive and a collection of layers to add to it. Its synchronous method passes this
 * whole object to the FabLive management client and returns the AddFabLiveLayersOutput, which
 * holds a FabLive. Neither property is checked here, so both should be set before the call.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// AddFabLiveLayersInput
    /// </summary>
    public class AddFabLiveLayersInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }

        /// <summary>
        /// GetProperty / SetProperty FabLiveLayers
        /// </summary>
        public FabLiveLayerCollection FabLiveLayers { get; set; }

        /// <summary>
        /// AddFabLiveLayersSync
        /// </summary>
        public AddFabLiveLayersOutput AddFabLiveLayersSync()
        {
            // A new client is built on every call; the input keeps no client between calls.
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            return fabLiveManagementClient.AddFabLiveLayers(this);
        }
    }
}
