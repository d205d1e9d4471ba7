using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordMaterialBonus action.
    /// </summary>
    public class RecordMaterialBonusInput : BaseInput
    {
        /// <summary>
        /// Material to record the bonus.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Collection of bonuses to be record to the material.
        /// </summary>
        public LossBonusAffectedQuantityCollection BonusReasons { get; set; }
        
        /// <summary>
        /// Is the material from an assembled site?
        /// </summary>
        public bool? IsAssembledMaterial { get; set; }
        
        /// <summary>
        /// RecordMaterialBonus
        /// </summary>
        public RecordMaterialBonusOutput RecordMaterialBonusSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // IsAssembledMaterial is nullable, so leaving it unassigned sends null rather than
            // false.
            return client.RecordMaterialBonus(this);
        }
    }
}
