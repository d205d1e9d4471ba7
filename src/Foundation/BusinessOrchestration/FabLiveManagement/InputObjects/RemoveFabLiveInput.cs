/*
 * Names the FabLive to remove and passes it through the FabLive management client. It returns a
 * RemoveFabLiveOutput, which declares no members beyond those of its base output.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// RemoveFabLiveInput
    /// </summary>
    public class RemoveFabLiveInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }

        /// <summary>
        /// RemoveFabLiveSync
        /// </summary>
        public RemoveFabLiveOutput RemoveFabLiveSync()
        {
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            // The output is returned exactly as received; this method adds no handling of its own.
            return fabLiveManagementClient.RemoveFabLive(this);
        }
    }
}
