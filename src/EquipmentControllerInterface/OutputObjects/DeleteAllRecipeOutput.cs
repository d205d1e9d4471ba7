namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="DeleteAllRecipeOutput" />
    /// </summary>
    public class DeleteAllRecipeOutput
    {
    }
}
