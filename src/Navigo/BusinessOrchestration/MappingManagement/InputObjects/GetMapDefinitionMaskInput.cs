using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapDefinitionMask method
    /// </summary>
    public class GetMapDefinitionMaskInput : BaseInput
    {
        /// <summary>
        /// Map definition to get its mask.
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// For the Map Definition Layer to be also loaded in output.
        /// </summary>
        public bool LoadLayers { get; set; }

        /// <summary>
        /// GetMapDefinitionMask sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapDefinitionMaskOutput GetMapDefinitionMaskSync()
        {
            // Each call creates its own client and blocks until the mask is returned.
            MappingManagementClient localClient = new MappingManagementClient();
            // LoadLayers is sent as set, and it defaults to false when left unset. The output
            // carries MapDefinition and HasMaps.
            return localClient.GetMapDefinitionMask(this);
        }

    }
}
