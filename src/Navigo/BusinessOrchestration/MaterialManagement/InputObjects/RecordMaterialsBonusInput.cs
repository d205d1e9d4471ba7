using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordMaterialsBonus action.
    /// </summary>
    public class RecordMaterialsBonusInput : BaseInput
    {
        /// <summary>
        /// Materials to be record bonus.
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> Materials { get; set; }
        
        /// <summary>
        /// Are the materials from the Assembled site?
        /// </summary>
        public bool? IsAssembledMaterials { get; set; }

        /// <summary>
        /// Should material and it's map be synchronized.
        /// </summary>
        public bool OverrideMapSynchronization { get; set; }
        
        /// <summary>
        /// RecordMaterialsBonus
        /// </summary>
        public RecordMaterialsBonusOutput RecordMaterialsBonusSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Each material appears once as a key in Materials. OverrideMapSynchronization is sent
            // as false unless it is set.
            return client.RecordMaterialsBonus(this);
        }
    }
}
