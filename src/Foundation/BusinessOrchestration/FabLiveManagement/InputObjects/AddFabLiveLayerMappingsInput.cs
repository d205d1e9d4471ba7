using System;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.OutputObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Object that represents AddFabLiveLayerMappings bo input
    /// </summary>
    public class AddFabLiveLayerMappingsInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer that will be added to FabLive layer's mapping collection
        /// </summary>
        public FabLiveLayer FabLiveLayer { get; set; }
        /// <summary>
        /// FabLive Layer Mapping list that will be added to the specified FabLive Layer
        /// </summary>
        public FabLiveLayerSensitiveMappingCollection FabLiveLayerMappings { get; set; }
        /// <summary>
        ///BO executor for AddFabLiveLayerMappings BO
        /// </summary>
        /// <returns></returns>
        public AddFabLiveLayerMappingsOutput AddFabLiveLayerMappingsSync()
        {
            // Each call builds a new FabLiveManagementClient and blocks until the service replies,
            // so run it off any UI thread. Both FabLiveLayer and FabLiveLayerMappings should be
            // set first, because the whole input object is sent as it stands.
            Proxy.LightweightBusinessObjects.FabLiveManagementClient fabLiveLayerManagementClient = new Proxy.LightweightBusinessObjects.FabLiveManagementClient();
            // The service receives this input as it is at call time. Changes made to the
            // properties after this point are not part of the request.
            return fabLiveLayerManagementClient.AddFabLiveLayerMappings(this);
        }


    }
}
