using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the ManageMaterialMaps method
    /// </summary>
    public class ManageMaterialMapsInput : BaseInput
    {
        /// <summary>
        /// Maps to be linked and updated.
        /// </summary>
        public MapCollection Maps { get; set; }

        /// <summary>
        /// Material to be linked.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// ManageMaterialMaps sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public ManageMaterialMapsOutput ManageMaterialMapsSync()
        {
            // A new client per call, and the call is synchronous.
            MappingManagementClient localClient = new MappingManagementClient();
            // The maps in Maps are linked to and updated for the one Material given. The output
            // returns the maps and the material.
            return localClient.ManageMaterialMaps(this);
        }
    }
}
