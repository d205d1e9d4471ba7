using System.Collections.ObjectModel;

namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="VerifyEquipmentRecipeOutput" />
    /// </summary>
    public class VerifyEquipmentRecipeOutput
    {
        /// <summary>
        /// Gets or sets the EquipmentsVerificationResults
        /// </summary>
        public Collection<EquipmentVerificationResult> EquipmentsVerificationResults { get; set; }
    }
}
