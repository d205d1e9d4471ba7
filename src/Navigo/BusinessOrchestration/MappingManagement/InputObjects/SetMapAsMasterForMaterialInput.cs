using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the SetMapAsMasterForMaterial method
    /// </summary>
    public class SetMapAsMasterForMaterialInput : BaseInput
    {
        /// <summary>
        /// Map to be linked and set as master 
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material to be linked and mapped as master 
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Specifies the linkage mode associated to material and map record.
        /// </summary>
        public Nullable<LinkageModeEnum> LinkageMode { get; set; }

        /// <summary>
        /// SetMapAsMasterForMaterial sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public SetMapAsMasterForMaterialOutput SetMapAsMasterForMaterialSync()
        {
            // A new client per call, and the call is synchronous.
            MappingManagementClient localClient = new MappingManagementClient();
            // A null LinkageMode means no mode is sent. Only an explicit value selects a linkage
            // mode for the master link.
            return localClient.SetMapAsMasterForMaterial(this);
        }
    }
}
