using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// FullUpdateFabLiveLayersInput
    /// </summary>
    public class FullUpdateFabLiveLayersInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLiveLayer
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }

        /// <summary>
        /// GetProperty / SetProperty FabLiveLayerMappingsToAdd
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection FabLiveLayerMappingsToAdd { get; set; }

        /// <summary>
        /// GetProperty / SetProperty FabLiveLayerMappingsToRemove
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection FabLiveLayerMappingsToRemove { get; set; }

        /// <summary>
        /// GetProperty / SetProperty FabLiveLayerMappingsToUpdate
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection FabLiveLayerMappingsToUpdate { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ObjectGraphicalRepresentationsToAdd
        /// </summary>
        public ObjectGraphicalRepresentationCollection ObjectGraphicalRepresentationsToAdd { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ObjectGraphicalRepresentationsToRemove
        /// </summary>
        public ObjectGraphicalRepresentationCollection ObjectGraphicalRepresentationsToRemove { get; set; }

        /// <summary>
        /// GetProperty / SetProperty ObjectGraphicalRepresentationsToUpdate
        /// </summary>
        public ObjectGraphicalRepresentationCollection ObjectGraphicalRepresentationsToUpdate { get; set; }
        /// <summary>
        /// FabLiveMappedDashboardProperties to add
        /// </summary>
        public FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardPropertiesToAdd { get; set; }

        /// <summary>
        /// FabLiveMappedDashboardProperties to remove
        /// </summary>
        public FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardPropertiesToRemove { get; set; }

        /// <summary>
        /// FabLiveMappedDashboardProperties to update
        /// </summary>
        public FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardPropertiesToUpdate { get; set; }

        /// <summary>
        ///  GetProperty / SetProperty FabLiveLayerFilterablePropertiesToAdd
        /// </summary>
        public FabLiveLayerFilterablePropertyCollection FabLiveLayerFilterablePropertiesToAdd { get; set; }

        /// <summary>
        ///  GetProperty / SetProperty FabLiveLayerFilterablePropertiesToRemove
        /// </summary>
        public FabLiveLayerFilterablePropertyCollection FabLiveLayerFilterablePropertiesToRemove { get; set; }

        /// <summary>
        /// FullUpdateFabLiveLayerSync
        /// </summary>
        public FullUpdateFabLiveLayerOutput FullUpdateFabLiveLayerSync()
        {
            // All the add, remove and update sets go in one request together with FabLiveLayer:
            // mappings, object graphical representations, mapped dashboard properties, and
            // filterable properties (add and remove only). No collection is checked here, so null
            // or empty ones are passed through as they stand. The same type is used as the items
            // of FullUpdateFabLiveInput.LayersToUpdate; when used that way, this method is not
            // called and the items only travel as data inside that request. A new client is made
            // per call, and the layer comes back in FullUpdateFabLiveLayerOutput.
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            return fabLiveManagementClient.FullUpdateFabLiveLayer(this);
        }
    }
}
