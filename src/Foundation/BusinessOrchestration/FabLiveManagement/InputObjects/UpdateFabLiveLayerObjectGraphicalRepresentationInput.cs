using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to update FabLive Layer Mapping  ObjectGraphicalRepresentation
    /// </summary>
    public class UpdateFabLiveLayerObjectGraphicalRepresentationInput : BaseInput
    {
        /// <summary>
        /// Object Graphical Representation
        /// </summary>
        public ObjectGraphicalRepresentation ObjectGraphicalRepresentation { get; set; }

        /// <summary>
        /// Synchronous executor to UpdateFabLiveLayerObjectGraphicalRepresentation BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.UpdateFabLiveLayerObjectGraphicalRepresentationOutput UpdateFabLiveLayerObjectGraphicalRepresentationSync()
        {
            // Only one ObjectGraphicalRepresentation is sent per call, with no layer alongside it.
            // The call blocks on a new client until the service replies.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().UpdateFabLiveLayerObjectGraphicalRepresentation(this);
        }
    }
}
