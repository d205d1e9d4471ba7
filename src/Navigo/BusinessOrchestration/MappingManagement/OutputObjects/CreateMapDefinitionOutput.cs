using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;


namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the Map Definition creation.
    /// </summary>
    public class CreateMapDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Map Definition.
        /// </summary>
        public MapDefinition MapDefinition { get; set; }
    }
}
