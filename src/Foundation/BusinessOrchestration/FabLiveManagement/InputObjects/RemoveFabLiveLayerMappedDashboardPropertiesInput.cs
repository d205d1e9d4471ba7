using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to Remove FabLive Layer  Mapped Dashboard Property
    /// </summary>
    public class RemoveFabLiveLayerMappedDashboardPropertiesInput : BaseInput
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
        /// Synchronous executor to RemoveFabLiveLayerMappedDashboardProperties BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.RemoveFabLiveLayerMappedDashboardPropertiesOutput RemoveFabLiveLayerMappedDashboardPropertiesSync()
        {
            // This mirrors the add call with the same two properties. Here the listed dashboard
            // properties are the ones to take off FabLiveLayer. The call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().RemoveFabLiveLayerMappedDashboardProperties(this);
        }
    }
}
