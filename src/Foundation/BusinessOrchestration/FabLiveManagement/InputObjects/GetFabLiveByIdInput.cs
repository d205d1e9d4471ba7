using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to get FabLive by id
    /// </summary>
    public class GetFabLiveByIdInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the id of FabLive.
        /// </summary>
        public long Id { get; set; }


        /// <summary>
        /// Synchronous executor to GetFabLiveById BO
        /// </summary>
        /// <returns></returns>
        public GetFabLiveByIdOutput GetFabLiveByIdSync()
        {
            // Only the numeric Id is sent. If Id is never set, it keeps the long default of 0, and
            // 0 is what the service receives.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().GetFabLiveById(this);
        }
    }
}
