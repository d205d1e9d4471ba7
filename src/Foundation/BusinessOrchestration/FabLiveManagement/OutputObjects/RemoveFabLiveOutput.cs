using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects
{
    /// <summary>
    /// RemoveFabLiveOutput
    /// </summary>
    public class RemoveFabLiveOutput : BaseOutput
    {
    }
}
