using Torvonix.Foundation.Common.Base;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to CreateShape
    /// </summary>
    public class CreateShapeInput : BaseInput
    {
        /// <summary>
        /// Shape to create
        /// </summary>
        public Foundation.BusinessObjects.Shape Shape { get; set; }
        /// <summary>
        /// Synchronous executor to CreateShape BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.CreateShapeOutput CreateShapeSync()
        {
            // The Shape is sent as it stands when the call is made, and the call blocks on a new
            // client.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().CreateShape(this);
        }
    }
}
