using System.Collections.ObjectModel;

namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="VerifyEquipmentRecipeInput" />
    /// </summary>
    public class VerifyEquipmentRecipeInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Gets or sets the EquipmentRecipes
        /// </summary>
        public Collection<EquipmentRecipe> EquipmentRecipes { get; set; }
    }
}
