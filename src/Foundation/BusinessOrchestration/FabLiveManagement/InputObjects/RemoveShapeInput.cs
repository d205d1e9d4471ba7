using Torvonix.Foundation.Common.Base;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to RemoveShape
    /// </summary>
    public class RemoveShapeInput : BaseInput
    {
        /// <summary>
        /// Shape to remove
        /// </summary>
        public Foundation.BusinessObjects.Shape Shape { get; set; }
        /// <summary>
        /// Synchronous executor to RemoveShape BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.RemoveShapeOutput RemoveShapeSync()
        {
            // The Shape is sent as it stands when the call is made, and the call blocks on a new
            // client.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().RemoveShape(this);
        }
    }
}
