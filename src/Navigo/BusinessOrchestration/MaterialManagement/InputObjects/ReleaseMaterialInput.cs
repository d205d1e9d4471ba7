using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to ReleaseMaterial action.
    /// </summary>
    public class ReleaseMaterialInput : BaseInput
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
        /// ReleaseMaterial
        /// </summary>
        public ReleaseMaterialOutput ReleaseMaterialSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // The hold reasons to release are sent together with the material, and the call waits
            // for the result.
            return client.ReleaseMaterial(this);
        }
    }
}
