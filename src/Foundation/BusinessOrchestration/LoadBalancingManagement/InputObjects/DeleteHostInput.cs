/*
 * Names a LoadBalancingHost to delete and passes it through the load balancing management client.
 * It returns a DeleteHostOutput with no members beyond its base output.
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
    /// DeleteHostInput
    /// </summary>
    public class DeleteHostInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty Host
        /// </summary>
        public LoadBalancingHost Host { get; set; }

        /// <summary>
        /// DeleteHostSync
        /// </summary>
        public DeleteHostOutput DeleteHostSync()
        {
            LoadBalancingManagementClient loadBalancingManagementClient = new LoadBalancingManagementClient();
            // The host is not read here; the whole input object goes to the client.
            return loadBalancingManagementClient.DeleteHost(this);
        }
    }
}
