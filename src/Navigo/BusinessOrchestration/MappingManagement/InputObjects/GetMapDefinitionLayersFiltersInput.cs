using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapDefinitionLayersFilters method
    /// </summary>
    public class GetMapDefinitionLayersFiltersInput : BaseInput
    {
        /// <summary>
        /// Collection of Map Definition Layers.
        /// </summary>
        public MapDefinitionLayerCollection MapDefinitionLayers { get; set; }

        /// <summary>
        /// GetMapDefinitionLayersFilters sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapDefinitionLayersFiltersOutput GetMapDefinitionLayersFiltersSync()
        {
            // The client is created per call and the call blocks until the reply arrives.
            MappingManagementClient localClient = new MappingManagementClient();
            // All layers in MapDefinitionLayers go in one request. The output returns the layers
            // as a collection.
            return localClient.GetMapDefinitionLayersFilters(this);
        }
    }
}
