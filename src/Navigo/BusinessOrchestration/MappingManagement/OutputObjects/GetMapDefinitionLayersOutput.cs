using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Definition Layers.
    /// </summary>
    public class GetMapDefinitionLayersOutput : BaseOutput
    {
        /// <summary>
        /// Collection of Map Definitions.
        /// </summary>
        public MapDefinitionCollection MapDefinitions { get; set; }
    }
}
