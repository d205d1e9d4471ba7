namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipeInformationOuput" />
    /// </summary>
    public class GetEquipmentRecipeInformationOuput
    {
        /// <summary>
        /// Gets or sets the EquipmentRecipe
        /// </summary>
        public EquipmentRecipe EquipmentRecipe { get; set; }
    }
}
