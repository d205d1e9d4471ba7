using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using System;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Input Object to FullUpdateFabLive3D
    /// </summary>
    public class FullUpdateFabLive3DInput : BaseInput
    {
        /// <summary>
        /// Fablive to update
        /// </summary>
        public FabLive3D FabLive3D { get; set; }
        /// <summary>
        /// Fablive layers to add
        /// </summary>
        public FabLive3DLayerCollection FabLive3DLayersAdd { get; set; }
        /// <summary>
        /// Fablive layers to remove
        /// </summary>
        public FabLive3DLayerCollection FabLive3DLayersRemove { get; set; }
        /// <summary>
        /// Fablive layer to update
        /// </summary>
        public FabLive3DLayerCollection FabLive3DLayersUpdate { get; set; }

        /// <summary>
        /// ObjectRepresentation to add
        /// </summary>
        public FabLive3DObjectRepresentationCollection FabLive3DObjectRepresentationsAdd { get; set; }
        /// <summary>
        /// ObjectRepresentation to remove
        /// </summary>
        public FabLive3DObjectRepresentationCollection FabLive3DObjectRepresentationsRemove { get; set; }
        /// <summary>
        /// ObjectRepresentation to update
        /// </summary>
        public FabLive3DObjectRepresentationCollection FabLive3DObjectRepresentationsUpdate { get; set; }

        /// <summary>
        /// PropertyBehaviors to add
        /// </summary>
        public FabLive3DLayerAppearancePropertyBehaviorCollection FabLive3DLayerAppearancePropertiesBehaviorAdd { get; set; }
        /// <summary>
        /// PropertyBehaviors to remove
        /// </summary>
        public FabLive3DLayerAppearancePropertyBehaviorCollection FabLive3DLayerAppearancePropertiesBehaviorRemove { get; set; }
        /// <summary>
        /// PropertyBehaviors to update
        /// </summary>
        public FabLive3DLayerAppearancePropertyBehaviorCollection FabLive3DLayerAppearancePropertiesBehaviorUpdate { get; set; }
        
        /// <summary>
        /// Union Meshes to remove
        /// </summary>
        public FabLive3DUnionMeshCollection FabLive3DUnionMeshRemove { get; set; }
        /// <summary>
        /// Meshes to Update (Custom Properties)
        /// </summary>
        public FabLive3DMeshCollection FabLive3DMeshUpdate { get; set; }
        /// <summary>
        /// Synchronous executor to FullUpdateFabLive3D BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.FullUpdateFabLive3DOutput FullUpdateFabLive3DSync()
        {
            // Every change to the 3D model goes in one request: the FabLive3D itself plus separate
            // add, remove and update collections for layers, object representations and appearance
            // behaviors, along with union meshes to remove and meshes to update. Any collection
            // left unset goes as null. The call blocks until the service replies.
            return new Proxy.LightweightBusinessObjects.FabLiveManagementClient().FullUpdateFabLive3D(this);
        }
    }
}
