using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordSubMaterialsLoss action.
    /// </summary>
    public class RecordSubMaterialsLossInput : BaseInput
    {
        /// <summary>
        /// List with sub material and respective losses.
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> SubMaterials { get; set; }
        
        /// <summary>
        /// If true, the material will be terminated when the quantity reaches zero.
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }

        /// <summary>
        /// Are the parent and submaterials from the Assembled site?
        /// </summary>
        public bool? IsAssembledMaterials { get; set; }

        /// <summary>
        /// Should material and it's map be synchronized.
        /// </summary>
        public bool OverrideMapSynchronization { get; set; }
        
        /// <summary>
        /// RecordSubMaterialsLoss
        /// </summary>
        public RecordSubMaterialsLossOutput RecordSubMaterialsLossSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // SubMaterials maps each sub material to its own losses, with a material appearing at
            // most once. Both plain bool flags are sent as false when unset.
            return client.RecordSubMaterialsLoss(this);
        }
    }
}
