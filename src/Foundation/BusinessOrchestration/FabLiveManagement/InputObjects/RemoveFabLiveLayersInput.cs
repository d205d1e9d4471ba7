/*
 * Pairs a FabLive with the layers to take out of it and sends both through the FabLive management
 * client in one call. It has the same shape as AddFabLiveLayersInput, and the
 * RemoveFabLiveLayersOutput it returns also exposes a FabLive.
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
    /// RemoveFabLiveLayersInput
    /// </summary>
    public class RemoveFabLiveLayersInput : BaseInput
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
        /// RemoveFabLiveLayersSync
        /// </summary>
        public RemoveFabLiveLayersOutput RemoveFabLiveLayersSync()
        {
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            // Passing this object gives the client FabLive and FabLiveLayers together; neither is
            // checked for null before the call.
            return fabLiveManagementClient.RemoveFabLiveLayers(this);
        }
    }
}
