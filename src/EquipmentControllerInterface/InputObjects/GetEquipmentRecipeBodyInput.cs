namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipeBodyInput" />
    /// </summary>
    public class GetEquipmentRecipeBodyInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Gets or sets the EquipmentRecipeName
        /// </summary>
        public string EquipmentRecipeName { get; set; }
    }
}
