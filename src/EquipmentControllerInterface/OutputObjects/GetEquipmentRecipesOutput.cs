using System.Collections.ObjectModel;

namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipesOutput" />
    /// </summary>
    public class GetEquipmentRecipesOutput
    {
        /// <summary>
        /// Gets or sets the EquipmentRecipes
        /// </summary>
        public Collection<EquipmentRecipe> EquipmentRecipes { get; set; }
    }
}
