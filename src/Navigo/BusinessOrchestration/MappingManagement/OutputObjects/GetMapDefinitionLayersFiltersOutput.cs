using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Definition Layers Filters.
    /// </summary>
    public class GetMapDefinitionLayersFiltersOutput : BaseOutput
    {
        /// <summary>
        /// Collection of Map Definition Layers.
        /// </summary>
        public MapDefinitionLayerCollection MapDefinitionLayers { get; set; }
    }
}
