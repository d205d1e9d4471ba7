using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the GetMapsForMaterial method
    /// </summary>
    public class GetMapsForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Material to get associated maps.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Maps that associated to the material
        /// </summary>
        public MapCollection Maps { get; set; }
    }
}
