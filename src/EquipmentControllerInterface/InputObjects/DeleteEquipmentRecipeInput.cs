using System.Collections.ObjectModel;

namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="DeleteEquipmentRecipeInput" />
    /// </summary>
    public class DeleteEquipmentRecipeInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Gets or sets the RecipesToDelete
        /// </summary>
        public Collection<EquipmentRecipe> RecipesToDelete { get; set; }
    }
}
