using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to SpecialReleaseMaterial action.
    /// </summary>
    public class SpecialReleaseMaterialInput : BaseInput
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
        /// SpecialReleaseMaterial
        /// </summary>
        public SpecialReleaseMaterialOutput SpecialReleaseMaterialSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // This goes to SpecialReleaseMaterial, not ReleaseMaterial, even though the inputs
            // have the same shape.
            return client.SpecialReleaseMaterial(this);
        }
    }
}
