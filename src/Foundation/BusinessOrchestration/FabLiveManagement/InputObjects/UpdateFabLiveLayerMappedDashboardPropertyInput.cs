using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to update FabLive Layer Mapping  Mapped Dashboard Property
    /// </summary>
    public class UpdateFabLiveLayerMappedDashboardPropertyInput : BaseInput
    {
        /// <summary>
        /// Fab Live Mapped Dashboard Property
        /// </summary>
        public Foundation.BusinessObjects.FabLiveMappedDashboardProperty FabLiveMappedDashboardProperty { get; set; }

        /// <summary>
        /// Synchronous executor to UpdateFabLiveLayerMappedDashboardProperty BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.UpdateFabLiveLayerMappedDashboardPropertyOutput UpdateFabLiveLayerMappedDashboardPropertySync()
        {
            // A single FabLiveMappedDashboardProperty is sent without a layer. Its values at call
            // time form the update, and the call waits for the service.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().UpdateFabLiveLayerMappedDashboardProperty(this);
        }
    }
}
