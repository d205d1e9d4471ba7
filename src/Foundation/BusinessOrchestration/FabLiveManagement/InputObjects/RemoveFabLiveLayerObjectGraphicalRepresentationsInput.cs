using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to Remove FabLive Layer  ObjectGraphicalRepresentation
    /// </summary>
    public class RemoveFabLiveLayerObjectGraphicalRepresentationsInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer
        /// </summary>
        public Foundation.BusinessObjects.FabLiveLayer FabLiveLayer { get; set; }
        /// <summary>
        /// Object Graphical Representation
        /// </summary>
        public ObjectGraphicalRepresentationCollection FabLiveLayerMappings { get; set; }

        /// <summary>
        /// Synchronous executor to RemoveFabLiveLayerObjectGraphicalRepresentations BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.RemoveFabLiveLayerObjectGraphicalRepresentationsOutput RemoveFabLiveLayerObjectGraphicalRepresentationsSync()
        {
            // The representations to remove are sent in the FabLiveLayerMappings property, typed
            // as ObjectGraphicalRepresentationCollection. Callers must fill that property, not a
            // property named after representations. Each call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().RemoveFabLiveLayerObjectGraphicalRepresentations(this);
        }
    }
}
