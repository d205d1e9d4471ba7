using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the GenerateMaterialNameInput
    /// </summary>
    public class GenerateMaterialNameInput : BaseInput
    {
    }
}
