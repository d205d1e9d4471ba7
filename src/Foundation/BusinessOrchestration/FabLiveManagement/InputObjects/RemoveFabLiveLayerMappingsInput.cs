using System;
using System.Linq;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Object that represents Remove Fab Live Layer mappings bo input
    /// </summary>
    public class RemoveFabLiveLayerMappingsInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer that will be removed from FabLive Layer's mapping collection
        /// </summary>
        public Foundation.BusinessObjects.FabLiveLayer FabLiveLayer { get; set; }
        /// <summary>
        /// FabLive Layer Mapping list that will be removed from the FabLive Layer
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection FabLiveLayerMappings { get; set; }
        /// <summary>
        ///  BO executor for RemoveFabLiveLayerMappings  BO
        /// </summary>
        /// <returns></returns>
        public RemoveFabLiveLayerMappingsOutput RemoveFabLiveLayerMappingsSync()
        {
            // A new client is created for every call and the call blocks until the service
            // answers. FabLiveLayer names the layer to change, and FabLiveLayerMappings lists the
            // mappings to take off it.
            Proxy.LightweightBusinessObjects.FabLiveManagementClient fabLiveLayerManagementClient = new Proxy.LightweightBusinessObjects.FabLiveManagementClient();
            // This input is sent with the property values it holds now. Setting the properties
            // after this call has no effect on the request already sent.
            return fabLiveLayerManagementClient.RemoveFabLiveLayerMappings(this);
        }
    }
}
