namespace Torvonix.EquipmentControllerInterface.OutputObjects
{
    /// <summary>
    /// Defines the <see cref="UploadRecipeToEquipmentOutput" />
    /// </summary>
    public class UploadRecipeToEquipmentOutput
    {
    }
}
