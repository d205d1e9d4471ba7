using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the ManageMaterialMaps method
    /// </summary>
    public class ManageMaterialMapsOutput : BaseOutput
    {
        /// <summary>
        /// Maps that associated to the material
        /// </summary>
        public MapCollection Maps { get; set; }

        /// <summary>
        /// Material that verified their map quantities
        /// </summary>
        public Material Material { get; set; }
    }
}
