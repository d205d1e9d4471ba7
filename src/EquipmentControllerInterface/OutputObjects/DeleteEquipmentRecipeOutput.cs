namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="DeleteEquipmentRecipeOutput" />
    /// </summary>
    public class DeleteEquipmentRecipeOutput
    {
    }
}
