using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the CreateMap method
    /// </summary>
    public class CreateMapInput : BaseInput
    {
        /// <summary>
        /// The map object.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Contains the content of each map layer. Key: the map definition layer.
        /// </summary>
        public Dictionary<MapDefinitionLayer, byte[]> MapLayerContent { get; set; }

        /// <summary>
        /// CreateMap sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public CreateMapOutput CreateMapSync()
        {
            // Each call creates a new client and waits for the created map.
            MappingManagementClient localClient = new MappingManagementClient();
            // The keys of MapLayerContent are definition layers, not map layers, because the map's
            // own layers do not exist yet at creation time.
            return localClient.CreateMap(this);
        }
    }
}
