using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output class for the <see cref="Torvonix.Navigo.BusinessOrchestration.MaterialManagement.MaterialManagement.GetMaterialHistory"/> method.
    /// </summary>
    public class GetMaterialHistoryOutput : Foundation.BusinessOrchestration.BaseOutput
    {
    }
}
