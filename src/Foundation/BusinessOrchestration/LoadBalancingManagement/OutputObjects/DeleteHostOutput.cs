using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects
{
    /// <summary>
    /// DeleteHostOutput
    /// </summary>
    public class DeleteHostOutput : BaseOutput
    {
    }
}
