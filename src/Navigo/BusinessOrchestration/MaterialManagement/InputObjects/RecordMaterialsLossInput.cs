using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to RecordMaterialsLoss action.
    /// </summary>
    public class RecordMaterialsLossInput : BaseInput
    {
        /// <summary>
        /// Materials to record loss.
        /// </summary>
        public Dictionary<Material, LossBonusAffectedQuantityCollection> Materials { get; set; }
        
        /// <summary>
        /// If true, the material will be terminated when the quantity reaches zero.
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }

        /// <summary>
        /// Is the material from an assembled site?
        /// </summary>
        public bool? IsAssembledMaterials { get; set; }
        
        /// <summary>
        /// RecordMaterialsLoss
        /// </summary>
        public RecordMaterialsLossOutput RecordMaterialsLossSync()
        {
            // A new client is created for every recording call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Each dictionary key is a material and its value holds that material's losses.
            // Because it is a dictionary, a material can appear only once per call.
            return client.RecordMaterialsLoss(this);
        }
    }
}
