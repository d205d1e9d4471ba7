using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for ResolveBomForMaterial method
    /// </summary>
    public class ResolveBomForMaterialOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the Bom
        /// </summary>
        public BOM Bom { get; set; }

        /// <summary>
        /// Gets or Sets the BomAssemblyType
        /// </summary>
        public BOMAssemblyType BomAssemblyType { get; set; }

        /// <summary>
        /// Gets or Sets the BOMTrackInCheckMode
        /// </summary>
        public BOMTrackInCheckMode BOMTrackInCheckMode { get; set; }

        /// <summary>
        /// Gets or Sets the BOMTrackOutLossesMode
        /// </summary>
        public BOMTrackOutLossesMode BOMTrackOutLossesMode { get; set; }

        /// <summary>
        /// Gets or Sets the BOMWeighAndDispenseMode
        /// </summary>
        public BOMWeighAndDispenseMode BOMWeighAndDispenseMode { get; set; }
    }
}
