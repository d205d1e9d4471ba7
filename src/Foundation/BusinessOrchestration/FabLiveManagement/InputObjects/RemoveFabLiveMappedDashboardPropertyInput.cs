using System;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Object that represents Remove FabLive Mapped Dashboard Property bo input
    /// </summary>
    public class RemoveFabLiveMappedDashboardPropertyInput : BaseInput
    {
        /// <summary>
        /// FabLive Mapped Dashboard Property
        /// </summary>
        public Foundation.BusinessObjects.FabLiveMappedDashboardProperty FabLiveMappedDashboardProperty { get; set; }
        /// <summary>
        /// BO executor of RemoveFabLiveMappedDashboardProperty BO
        /// </summary>
        /// <returns></returns>
        public RemoveFabLiveMappedDashboardPropertyOutput RemoveFabLiveMappedDashboardPropertySync()
        {
            // This removes the dashboard property itself, not only its link to a layer. For that
            // reason it takes the single property and no FabLiveLayer.
            Proxy.LightweightBusinessObjects.FabLiveManagementClient fabLiveLayerManagementClient = new Proxy.LightweightBusinessObjects.FabLiveManagementClient();
            // The call blocks until the service returns, and a new client is made each time.
            return fabLiveLayerManagementClient.RemoveFabLiveMappedDashboardProperty(this);
        }
    }
}
