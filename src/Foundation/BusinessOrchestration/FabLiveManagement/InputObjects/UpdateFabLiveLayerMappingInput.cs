using Torvonix.Foundation.Common.Base;

namespace Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects
{
    /// <summary>
    /// Object that represents Update Fab Live Layer Mapping bo input
    /// </summary>
    public class UpdateFabLiveLayerMappingInput : BaseInput
    {
        /// <summary>
        /// FabLive Layer Mapping to be updated on FabLive Layer mapping list
        /// </summary>
        public Foundation.BusinessObjects.FabLiveLayerSensitiveMapping FabLiveLayerMapping { get; set; }
        /// <summary>
        ///  BO executor for UpdateFabLiveLayerMapping  BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.UpdateFabLiveLayerMappingOutput UpdateFabLiveLayerMappingSync()
        {
            // Only one mapping is carried here. To change several mappings, call this once per
            // mapping, because the input holds a single FabLiveLayerMapping and not a collection.
            Proxy.LightweightBusinessObjects.FabLiveManagementClient fabLiveLayerManagementClient = new Proxy.LightweightBusinessObjects.FabLiveManagementClient();
            // The current value of FabLiveLayerMapping is what gets sent. A new client is used for
            // this call alone.
            return fabLiveLayerManagementClient.UpdateFabLiveLayerMapping(this);
        }
    }
}
