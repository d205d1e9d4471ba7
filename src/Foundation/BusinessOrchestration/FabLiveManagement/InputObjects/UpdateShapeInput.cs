using Torvonix.Foundation.Common.Base;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to UpdateShape
    /// </summary>
    public class UpdateShapeInput : BaseInput
    {
        /// <summary>
        /// Shape to update
        /// </summary>
        public Foundation.BusinessObjects.Shape Shape { get; set; }
        /// <summary>
        /// Synchronous executor to UpdateShape BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.UpdateShapeOutput UpdateShapeSync()
        {
            // The Shape is sent as it stands when the call is made, and the call blocks on a new
            // client.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().UpdateShape(this);
        }
    }
}
