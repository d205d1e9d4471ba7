using System;
namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Used as input parameter of DetachFuture service
    /// Contains sub-materials and "is to copy rework information to detached materials" information
    /// </summary>
    public class FutureActionDetachData
    {
        /// <summary>
        /// Gets or sets Sub Materials
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }
        /// <summary>
        /// Gets or sets IsToCopyReworkInformationFromMainMaterialToDetachedMaterials
        /// </summary>
        public Nullable<bool> IsToCopyReworkInformationFromMainMaterialToDetachedMaterials { get; set; }
        /// <summary>
        /// Gets or sets IsToTerminateMainMaterialOnZeroQuantity
        /// </summary>
        public Nullable<bool> IsToTerminateMainMaterialOnZeroQuantity { get; set; }
    }
}
