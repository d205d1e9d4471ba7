using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapDefinitionLayers method
    /// </summary>
    public class GetMapDefinitionLayersInput : BaseInput
    {
        /// <summary>
        ///  Collection of Map Definitions.
        /// </summary>
        public MapDefinitionCollection MapDefinitions { get; set; }

        /// <summary>
        /// GetMapDefinitionLayers sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapDefinitionLayersOutput GetMapDefinitionLayersSync()
        {
            // A new client for each call. The call is synchronous.
            MappingManagementClient localClient = new MappingManagementClient();
            // Every definition in MapDefinitions is sent in a single request, and the output
            // returns them as a MapDefinitionCollection.
            return localClient.GetMapDefinitionLayers(this);
        }
    }
}
