using Torvonix.Foundation.Common.Base;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to GetFabLive3DById
    /// </summary>
    public class GetFabLive3DByIdInput : BaseInput
    {
        /// <summary>
        /// Fablive to get
        /// </summary>
        public Foundation.BusinessObjects.FabLive3D FabLive3D { get; set; }
        /// <summary>
        /// Synchronous executor to GetFabLive3DById BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetFabLive3DByIdOutput GetFabLive3DByIdSync()
        {
            // The lookup is keyed by a whole FabLive3D object rather than a bare id, so that
            // object must be set before the call.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().GetFabLive3DById(this);
        }
    }
}
