using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System;

namespace Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects
{
    /// <summary>
    /// Contains a set of input parameters to execute the LinkMaterialWithMap method
    /// </summary>
    public class LinkMaterialWithMapInput : BaseInput
    {
        /// <summary>
        /// Map to be linked with.
        /// </summary>
        public Map Map { get; set; }

        /// <summary>
        /// Material to be linked.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Indicates if the material will be linked as master map
        /// </summary>
        public bool IsMasterMap { get; set; }

        /// <summary>
        /// Indicates that material map will be merged into kit. (IsMasterFlag) must be true.
        /// </summary>
        public bool IsMerged { get; set; }

        /// <summary>
        /// Define the material order when linking it with the map.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Specifies the linkage mode associated to material and map record.
        /// </summary>
        public Nullable<LinkageModeEnum> LinkageMode { get; set; }

        /// <summary>
        /// Indicates when linking new material in the map , should override material map configuration
        /// </summary>
        public bool OverrideMapSynchronization { get; set; }

        /// <summary>
        /// LinkMaterialWithMap sync method, used for better readability
        /// </summary>
        /// <returns></returns>
        public LinkMaterialWithMapOutput LinkMaterialWithMapSync()
        {
            // A new client per call, and the call is synchronous.
            MappingManagementClient localClient = new MappingManagementClient();
            // IsMerged is documented as needing IsMasterMap to be true. Order defaults to 0 when
            // unset, and a null LinkageMode sends no linkage mode at all, which is different from
            // sending any enum value.
            return localClient.LinkMaterialWithMap(this);
        }
    }
}
