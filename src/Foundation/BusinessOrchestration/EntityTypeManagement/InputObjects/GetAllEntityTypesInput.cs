namespace Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects
{
    /// <summary>
    /// GetAllEntityTypes Input
    /// </summary>
    public class GetAllEntityTypesInput : BaseInput
    {
    }
}
