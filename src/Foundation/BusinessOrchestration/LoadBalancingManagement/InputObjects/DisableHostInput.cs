/*
 * Passes a LoadBalancingHost to the load balancing management client to disable it. The
 * DisableHostOutput it returns carries a LoadBalancingHost back to the caller.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects
{
    /// <summary>
    /// DisableHostInput
    /// </summary>
    public class DisableHostInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Host
        /// </summary>
        public LoadBalancingHost Host { get; set; }

        /// <summary>
        /// DisableHostSync
        /// </summary>
        public DisableHostOutput DisableHostSync()
        {
            LoadBalancingManagementClient loadBalancingManagementClient = new LoadBalancingManagementClient();
            // Unlike DeleteHostInput, this output returns a host object to the caller.
            return loadBalancingManagementClient.DisableHost(this);
        }
    }
}
