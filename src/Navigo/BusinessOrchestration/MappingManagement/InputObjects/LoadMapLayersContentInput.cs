using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the LoadMapLayersContent method
    /// </summary>
    public class LoadMapLayersContentInput : BaseInput
    {
        /// <summary>
        /// Collection of Map Layers that we want to get the map content.
        /// </summary>
        public MapLayerCollection MapLayers { get; set; }

        /// <summary>
        /// For the method to load the content (Map Mask) of the Map Definition the map is created from.
        /// The Map Definition can be loaded from the ContentInformation object regardless of this flag.
        /// </summary>
        public bool LoadMapDefinitionMask { get; set; }

        /// <summary>
        /// For the method to load the content (Background) of the Map Definition the map is created from.
        /// </summary>
        public bool LoadBackground { get; set; }

        /// <summary>
        /// For the method to load the Map Definiton Layout.
        /// </summary>
        public bool LoadMapDefinitionLayout { get; set; }

        /// <summary>
        /// Method to retrieve Map Layer Content.
        /// </summary>
        public MapLayerContentLoad LoadType { get; set; }

        /// <summary>
        /// For the method to load the map definition mask and background and map layers content.
        /// </summary>
        public bool LoadMapLayersMergedInformation { get; set; }

        /// <summary>
        /// LoadMapLayersContent sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public LoadMapLayersContentOutput LoadMapLayersContentSync()
        {
            // The client is created per call. The call is synchronous and may carry large content.
            MappingManagementClient localClient = new MappingManagementClient();
            // Every Load flag defaults to false, so nothing optional is returned unless it is
            // asked for. LoadType decides how the layer content is retrieved. In the output,
            // MapDefinitionLayout and Background are strings, while MapDefinitionMask is a
            // dataset.
            return localClient.LoadMapLayersContent(this);
        }
    }
}
