using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to HoldMaterial action.
    /// </summary>
    public class HoldMaterialInput : BaseInput
    {
        /// <summary>
        ///  Material.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Material Hold Reason Collection
        /// </summary>
        public MaterialHoldReasonCollection MaterialHoldReasonCollection { get; set; }
        
        /// <summary>
        /// HoldMaterial
        /// </summary>
        public HoldMaterialOutput HoldMaterialSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // The hold reasons are sent together with the material in one call.
            return client.HoldMaterial(this);
        }
    }
}
