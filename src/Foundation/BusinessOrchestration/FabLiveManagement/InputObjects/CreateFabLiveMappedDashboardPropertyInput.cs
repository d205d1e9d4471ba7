using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to create a FabLive Layer  Mapped Dashboard Property
    /// </summary>
    public class CreateFabLiveMappedDashboardPropertyInput : BaseInput
    {
        /// <summary>
        /// Fab Live Mapped Dashboard Property
        /// </summary>
        public Foundation.BusinessObjects.FabLiveMappedDashboardProperty FabLiveMappedDashboardProperty { get; set; }

        /// <summary>
        /// Synchronous executor to CreateFabLiveMappedDashboardProperty BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.CreateFabLiveMappedDashboardPropertyOutput CreateFabLiveMappedDashboardPropertySync()
        {
            // A single property is created on its own, with no layer attached. Linking it to a
            // layer is a separate call, AddFabLiveLayerMappedDashboardPropertiesSync.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().CreateFabLiveMappedDashboardProperty(this);
        }
    }
}
