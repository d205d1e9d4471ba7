using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to Add FabLive Layer  ObjectGraphicalRepresentation
    /// </summary>
    public class AddFabLiveLayerObjectGraphicalRepresentationsInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer
        /// </summary>
        public Foundation.BusinessObjects.FabLiveLayer FabLiveLayer { get; set; }
        /// <summary>
        /// Object Graphical Representation
        /// </summary>
        public ObjectGraphicalRepresentationCollection ObjectGraphicalRepresentations { get; set; }

        /// <summary>
        /// Synchronous executor to AddFabLiveLayerObjectGraphicalRepresentations BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.AddFabLiveLayerObjectGraphicalRepresentationsOutput AddFabLiveLayerObjectGraphicalRepresentationsSync()
        {
            // The client is built and used inline for this one blocking call. FabLiveLayer and
            // ObjectGraphicalRepresentations travel together, so the representations are tied to
            // the layer given here.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().AddFabLiveLayerObjectGraphicalRepresentations(this);
        }
    }
}
