using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the LinkMaterialWithMap method
    /// </summary>
    public class LinkMaterialWithMapOutput: BaseOutput
    {
        /// <summary>
        /// Map associated to material
        /// </summary>
        public Map Map { get; set; }
    }
}
