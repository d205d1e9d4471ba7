namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="DeleteAllRecipeInput" />
    /// </summary>
    public class DeleteAllRecipeInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }

    }
}
