using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for AttachMaterials method
    /// </summary>
    public class AttachMaterialsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// List of sub materials
        /// </summary>
        public MaterialCollection SubMaterials { get; set; }

        /// <summary>
        /// Container resource relation to associate with the Materials at the same time
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToAssociate { get; set; }

        /// <summary>
        /// Container resource relation to disassociate from the Materials at the same time
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToDisassociate { get; set; }

        /// <summary>
        /// Container resource relation to transfer along with the Materials at the same time
        /// </summary>
        public MaterialContainerCollection SubMaterialContainersToTransfer { get; set; }

        /// <summary>
        /// Indicates if the future holds should be copied to the sub materials. Optional. (Default = false). 
        /// </summary>
        public bool ToCopyFutureHolds { get; set; }
        #endregion

        /// <summary>
        /// AttachMaterials using Sync
        /// </summary>
        /// <returns>AttachMaterialsOutput</returns>
        public AttachMaterialsOutput AttachMaterialsSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // The associate, disassociate and transfer container collections all travel in the
            // same request as SubMaterials. ToCopyFutureHolds defaults to false when it is never
            // set. Faults propagate uncaught.
            return materialManagementClient.AttachMaterials(this);
        }

    }
}
