using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>   
    /// Represents the GetMapDefinitionContentOutput   
    /// </summary>  
    public class GetMapDefinitionContentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the MapDefinition
        /// </summary>
        public MapDefinition MapDefinition { get; set; }

        /// <summary>
        /// Gets or sets the HasMaps
        /// </summary>
        public bool HasMaps { get; set; }
    }
}
