namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipeBodyOutput" />
    /// </summary>
    public class GetEquipmentRecipeBodyOutput
    {
        /// <summary>
        /// Gets or sets the EquipmentRecipeBody
        /// </summary>
        public byte[] EquipmentRecipeBody { get; set; }
    }
}
