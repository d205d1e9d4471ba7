using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the GetMaterialHistoryInput
    /// </summary>
    public class GetMaterialHistoryInput : BaseInput
    {
    }
}
