using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Load Map Definition Mask.
    /// </summary>
    public class GetMapDefinitionMaskOutput : BaseOutput
    {
        /// <summary>
        /// Map Definition Object.
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Map Definition Has Maps.
        /// </summary>
        public bool HasMaps { get; set; }
    }
}
