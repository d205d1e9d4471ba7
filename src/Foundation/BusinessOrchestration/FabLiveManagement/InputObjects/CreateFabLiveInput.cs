/*
 * Wraps a single FabLive to be created and sends it through a freshly built FabLive management
 * client. The client's CreateFabLiveOutput, which holds a FabLive, goes straight back to the
 * caller.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Windows;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// CreateFabLiveInput
    /// </summary>
    public class CreateFabLiveInput : BaseInput
    {
        /// <summary>
        /// GetProperty / SetProperty FabLive
        /// </summary>
        public FabLive FabLive { get; set; }

        /// <summary>
        /// CreateFabLiveSync
        /// </summary>
        public CreateFabLiveOutput CreateFabLiveSync()
        {
            FabLiveManagementClient fabLiveManagementClient = new FabLiveManagementClient();
            // The whole input object is handed over, not just FabLive, so the client receives the
            // base input members as well.
            return fabLiveManagementClient.CreateFabLive(this);
        }
    }
}
