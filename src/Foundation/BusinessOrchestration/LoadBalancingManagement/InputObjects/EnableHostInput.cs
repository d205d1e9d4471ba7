/*
 * Counterpart of DisableHostInput: it sends a LoadBalancingHost through the load balancing
 * management client. It returns an EnableHostOutput that also exposes a LoadBalancingHost.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects
{
    /// <summary>
    /// EnableHostInput
    /// </summary>
    public class EnableHostInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Host
        /// </summary>
        public LoadBalancingHost Host { get; set; }

        /// <summary>
        /// EnableHostSync
        /// </summary>
        public EnableHostOutput EnableHostSync()
        {
            LoadBalancingManagementClient loadBalancingManagementClient = new LoadBalancingManagementClient();
            // Each call builds its own client instance, and the host is forwarded without a null
            // check.
            return loadBalancingManagementClient.EnableHost(this);
        }
    }
}
