namespace Torvonix.EquipmentControllerInterface.InputObjects
{
    /// <summary>
    /// Defines the <see cref="GetEquipmentRecipeInformationInput" />
    /// </summary>
    public class GetEquipmentRecipeInformationInput
    {
        /// <summary>
        /// Gets or sets the EquipmentName
        /// </summary>
        public string EquipmentName { get; set; }


        /// <summary>
        /// Gets or sets the MesRecipeName
        /// </summary>
        public string MesRecipeName { get; set; }

    }
}
