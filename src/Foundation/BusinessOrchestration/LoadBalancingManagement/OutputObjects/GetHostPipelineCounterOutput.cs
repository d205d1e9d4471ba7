using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects
{
    /// <summary>
    /// GetHostPipelineCounterOutput
    /// </summary>
    public class GetHostPipelineCounterOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty PipelineCounter
        /// </summary>
        public int PipelineCounter { get; set; }
    }
}
