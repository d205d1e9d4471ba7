namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="GetSelectedEquipmentRecipeInput" />
    /// </summary>
    public class GetSelectedEquipmentRecipeInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

    }
}
