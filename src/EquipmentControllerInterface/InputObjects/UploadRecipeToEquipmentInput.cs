namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="UploadRecipeToEquipmentInput" />
    /// </summary>
    public class UploadRecipeToEquipmentInput
    {
        /// <summary>
        /// Gets or sets the EquipmentRecipe
        /// </summary>
        public EquipmentRecipe EquipmentRecipe { get; set; }
    }
}
