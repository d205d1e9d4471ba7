namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipesInput" />
    /// </summary>
    public class GetEquipmentRecipesInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Gets or sets the Filter
        /// </summary>
        public string Filter { get; set; }
    }
}
