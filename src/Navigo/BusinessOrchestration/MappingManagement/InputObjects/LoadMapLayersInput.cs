using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the LoadMapLayers method
    /// </summary>
    public class LoadMapLayersInput : BaseInput
    {
        /// <summary>
        /// Map Object that we want to load the map layers.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Optional - Loads the content (Map Mask) of the Map Definition the map is created from. The map definition is available in the ContentInformation object.
        /// </summary>
        public bool LoadMapDefinitionLayer { get; set; }

        /// <summary>
        /// LoadMapLayers sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public LoadMapLayersOutput LoadMapLayersSync()
        {
            // A new client per call, and the call blocks.
            MappingManagementClient localClient = new MappingManagementClient();
            // LoadMapDefinitionLayer defaults to false, so the definition's content is only
            // requested when it is set.
            return localClient.LoadMapLayers(this);
        }
    }
}
