using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for GetRemoteMaterialSubMaterials method
    /// </summary>
    public class GetRemoteMaterialSubMaterialsInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Material name
        /// </summary>
        public string MaterialName { get; set; }

        /// <summary>
        /// Request MessageID, used for response mapping
        /// </summary>
        public string MessageID { get; set; }


        /// <summary>
        /// Load sub-materials containers
        /// </summary>
        public bool IsToLoadContainers { get; set; }

        #endregion

        /// <summary>
        /// Create GetRemoteMaterialSubMaterials using Synchronous call
        /// </summary>
        /// <returns>GetRemoteMaterialSubMaterialsOutput</returns>
        public GetRemoteMaterialSubMaterialsOutput GetRemoteMaterialSubMaterialsSync()
        {
            // A new client for every call, with no reuse.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // MessageID is passed through unchanged. IsToLoadContainers defaults to false when it
            // is never set. Service faults reach the caller.
            return materialManagementClient.GetRemoteMaterialSubMaterials(this);

        }
    }
}
