using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects
{
    /// <summary>
    /// EnableHostOutput
    /// </summary>
    public class EnableHostOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Host
        /// </summary>
        public LoadBalancingHost Host { get; set; }
    }
}
