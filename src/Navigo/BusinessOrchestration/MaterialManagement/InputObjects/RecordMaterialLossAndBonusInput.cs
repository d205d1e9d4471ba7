using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordMaterialLossAndBonus action.
    /// </summary>
    public class RecordMaterialLossAndBonusInput : BaseInput
    {
        /// <summary>
        /// Material to have the loss and bonus recorded.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Collection of losses to be record to the material.
        /// </summary>
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }
        
        /// <summary>
        /// Collection of bonuses to be recorded to the material.
        /// </summary>
        public LossBonusAffectedQuantityCollection BonusReasons { get; set; }
        
        /// <summary>
        /// If true, the material will be terminated when the quantity reaches zero.
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        
        /// <summary>
        /// If true, the material is from an assembled site.
        /// </summary>
        public bool? IsAssembledMaterial { get; set; }
        
        /// <summary>
        /// RecordMaterialLossAndBonus
        /// </summary>
        public RecordMaterialLossAndBonusOutput RecordMaterialLossAndBonusSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Losses and bonuses go in a single call. TerminateOnZeroQuantity is sent as false
            // unless it is set.
            return client.RecordMaterialLossAndBonus(this);
        }
    }
}
