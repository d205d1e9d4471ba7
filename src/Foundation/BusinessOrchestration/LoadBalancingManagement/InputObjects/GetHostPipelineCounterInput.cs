/*
 * Requests a host pipeline counter and has no parameters of its own. It returns a
 * GetHostPipelineCounterOutput whose PipelineCounter is an int.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects
{
    /// <summary>
    /// GetHostPipelineCounterInput
    /// </summary>
    public class GetHostPipelineCounterInput : BaseInput
    {
        /// <summary>
        /// GetHostPipelineCounterSync
        /// </summary>
        public GetHostPipelineCounterOutput GetHostPipelineCounterSync()
        {
            LoadBalancingManagementClient loadBalancingManagementClient = new LoadBalancingManagementClient();
            // PipelineCounter is a non-nullable int, so an output where it was never set reads as
            // 0, not null.
            return loadBalancingManagementClient.GetHostPipelineCounter(this);
        }
    }
}
