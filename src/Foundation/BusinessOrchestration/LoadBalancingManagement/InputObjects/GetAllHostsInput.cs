/*
 * Asks for all load balancing hosts and has no properties of its own. The returned
 * GetAllHostsOutput holds a LoadBalancingHostCollection.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects
{
    /// <summary>
    /// GetAllHostsInput
    /// </summary>
    public class GetAllHostsInput : BaseInput
    {
        /// <summary>
        /// GetAllHostsSync
        /// </summary>
        public GetAllHostsOutput GetAllHostsSync()
        {
            LoadBalancingManagementClient loadBalancingManagementClient = new LoadBalancingManagementClient();
            // Only the base input members reach the client.
            return loadBalancingManagementClient.GetAllHosts(this);
        }
    }
}
