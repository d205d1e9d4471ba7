using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to Add FabLive Layer  Mapped Dashboard Property
    /// </summary>
    public class AddFabLiveLayerMappedDashboardPropertiesInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer
        /// </summary>
        public Foundation.BusinessObjects.FabLiveLayer FabLiveLayer { get; set; }
        /// <summary>
        /// Fab Live Mapped Dashboard Property
        /// </summary>
        public Foundation.BusinessObjects.FabLiveMappedDashboardPropertyCollection FabLiveMappedDashboardProperties { get; set; }

        /// <summary>
        /// Synchronous executor to AddFabLiveLayerMappedDashboardProperties BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.AddFabLiveLayerMappedDashboardPropertiesOutput AddFabLiveLayerMappedDashboardPropertiesSync()
        {
            // The collection in FabLiveMappedDashboardProperties is sent together with
            // FabLiveLayer as one request. Each call creates its own client and waits for the
            // reply.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().AddFabLiveLayerMappedDashboardProperties(this);
        }
    }
}
