using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordMaterialLoss action.
    /// </summary>
    public class RecordMaterialLossInput : BaseInput
    {
        /// <summary>
        /// Material to be record loss.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Collection of losses to be record to the material.
        /// </summary>
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }
        
        /// <summary>
        /// If true, the material will be terminated when the quantity reaches zero.
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }
        
        /// <summary>
        /// Is the material from an assembled site?
        /// </summary>
        public bool? IsAssembledMaterial { get; set; }
        
        /// <summary>
        /// Loss reason classification of the loss
        /// </summary>
        public LossReasonClassification LossReasonClassification { get; set; }
        
        /// <summary>
        /// Should material and it's map be synchronized.
        /// </summary>
        public bool OverrideMapSynchronization { get; set; }
        
        /// <summary>
        /// RecordMaterialLoss
        /// </summary>
        public RecordMaterialLossOutput RecordMaterialLossSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // TerminateOnZeroQuantity and OverrideMapSynchronization are plain bools and are sent
            // as false unless they are set. IsAssembledMaterial is nullable and is sent as null
            // when unset.
            return client.RecordMaterialLoss(this);
        }
    }
}
