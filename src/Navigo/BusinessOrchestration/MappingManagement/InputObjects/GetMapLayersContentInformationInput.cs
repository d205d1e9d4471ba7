using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapLayersContentInformation method
    /// </summary>
    public class GetMapLayersContentInformationInput : BaseInput
    {
        /// <summary>
        /// Map Object that we want to get the content information.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Collection of Map Layers that we want to get the content information.
        /// </summary>
        public MapLayerCollection MapLayers { get; set; }

        /// <summary>
        /// GetMapLayersContentInformation sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapLayersContentInformationOutput GetMapLayersContentInformationSync()
        {
            // A fresh client is created per call, and the caller waits for the reply.
            MappingManagementClient localClient = new MappingManagementClient();
            // Map and MapLayers are sent together. The output holds one MapLayersInformationOutput
            // per layer, in which BadUnits and GoodUnits may be null while TotalUnits is always a
            // number.
            return localClient.GetMapLayersContentInformation(this);
        }
    }
}
