using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the GetMapsForMaterial method
    /// </summary>
    public class GetMapsForMaterialInput : BaseInput
    {
        /// <summary>
        /// Material to get associated maps.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Indicates if the result set should include terminated maps.
        /// </summary>
        public bool IncludeTerminated { get; set; }

        /// <summary>
        /// GetMapsForMaterial sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public GetMapsForMaterialOutput GetMapsForMaterialSync()
        {
            // A new client for each call. The caller blocks.
            MappingManagementClient localClient = new MappingManagementClient();
            // IncludeTerminated defaults to false, so terminated maps are left out of the result
            // unless it is set.
            return localClient.GetMapsForMaterial(this);
        }
    }
}
