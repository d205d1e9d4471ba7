using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the SetMapAsMasterForMaterial method
    /// </summary>
    public class SetMapAsMasterForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Map map selected as master map for material
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material selected as master map
        /// </summary>
        public Material Material { get; set; }
    }
}
