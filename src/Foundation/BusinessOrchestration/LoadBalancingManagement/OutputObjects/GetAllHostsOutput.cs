using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects
{
    /// <summary>
    /// GetAllHostsOutput
    /// </summary>
    public class GetAllHostsOutput : BaseOutput
    {
        /// <summary>
        /// GetProperty / SetProperty Hosts
        /// </summary>
        public LoadBalancingHostCollection Hosts { get; set; }
    }
}
