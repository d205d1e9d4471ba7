/*
 * Bundles one FabLive with three change lists for its layers: layers to add, layers to remove and
 * per-layer update requests. All of them go to the FabLive management client in a single call.
 * Each LayersToUpdate entry is a FullUpdateFabLiveLayersInput with its own add, remove and update
 * lists for mappings, graphical representations, dashboard properties and filterable properties.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.ObjectModel;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// FullUpdateFabLiveInput
    /// </summary>
    public class FullUpdateFabLiveInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }

        /// <summary>
        /// GetProperty / SetProperty LayersToAdd
        /// </summary>
        public FabLiveLayerCollection LayersToAdd { get; set; }

        /// <summary>
        /// GetProperty / SetProperty LayersToRemove
        /// </summary>
        public FabLiveLayerCollection LayersToRemove { get; set; }

        /// <summary>
        /// GetProperty / SetProperty LayersToUpdate
        /// </summary>
        public Collection<FullUpdateFabLiveLayersInput> LayersToUpdate { get; set; }

        /// <summary>
        /// FullUpdateFabLiveSync
        /// </summary>
        public FullUpdateFabLiveOutput FullUpdateFabLiveSync()
        {
            // The client lives only for this call.
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            // The nested FullUpdateFabLiveLayersInput entries travel inside this object; their own
            // FullUpdateFabLiveLayerSync method is not called from here.
            return fabLiveManagementClient.FullUpdateFabLive(this);
        }
    }
}
