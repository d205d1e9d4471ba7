using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects
{
    /// <summary>
    /// Contains output for the UnlinkMaterialFromMaps method
    /// </summary>
    public class UnlinkMaterialFromMapsOutput : BaseOutput
    {
        /// <summary>
        /// Maps removed information
        /// </summary>
        public MapCollection MapCollection { get; set; }

        /// <summary>
        /// Material that has been unlinked
        /// </summary>
        public Material Material { get; set; }
    }
}
