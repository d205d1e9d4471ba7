using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the UnlinkMaterialFromMaps method
    /// </summary>
    public class UnlinkMaterialFromMapsInput : BaseInput
    {
        /// <summary>
        /// Maps to be unlinked.
        /// </summary>
        public MapCollection MapCollection { get; set; }

        /// <summary>
        /// Material to be unlinked.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// UnlinkMaterialFromMaps sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public UnlinkMaterialFromMapsOutput UnlinkMaterialFromMapsSync()
        {
            // Each call creates its own client and blocks until the unlink is done.
            MappingManagementClient localClient = new MappingManagementClient();
            // One material is unlinked from every map in MapCollection within a single request.
            // The output echoes the material and the maps.
            return localClient.UnlinkMaterialFromMaps(this);
        }
    }
}
