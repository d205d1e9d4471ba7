using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// RemoveShapeOutput
    /// </summary>
    public class RemoveShapeOutput : BaseOutput
    {
    }
}
