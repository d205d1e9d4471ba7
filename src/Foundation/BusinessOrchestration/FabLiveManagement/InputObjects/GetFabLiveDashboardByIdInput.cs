using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to get FabLive Dashboard by id
    /// </summary>
    public class GetFabLiveDashboardByIdInput : BaseInput
    {
        /// <summary>
        /// Id of FabLive Dashboard.
        /// </summary>
        public long Id { get; set; }


        /// <summary>
        /// Synchronous executor to GetFabLiveDashboardById BO
        /// </summary>
        /// <returns></returns>
        public GetFabLiveDashboardByIdOutput GetFabLiveDashboardByIdSync()
        {
            // Only Id is sent. If it is left unset, the default of 0 is sent.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().GetFabLiveDashboardById(this);
        }
    }
}
