namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="GetSelectedEquipmentRecipeOutput" />
    /// </summary>
    public class GetSelectedEquipmentRecipeOutput
    {
        /// <summary>
        /// Gets or sets the EquipmentRecipe
        /// </summary>
        public EquipmentRecipe EquipmentRecipe { get; set; }
    }
}
