/*
 * Names one material whose state models are to be loaded, and hands itself to a
 * material-management client that returns them. Material is the only input, so it must be set
 * before LoadMaterialStateModelsSync is called.
 */
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for LoadMaterialStateModels method
    /// </summary>
    public class LoadMaterialStateModelsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        #endregion

        /// <summary>
        /// Call LoadMaterialStateModels using SYNC
        /// </summary>
        /// <returns>LoadMaterialStateModelsOutput</returns>
        public LoadMaterialStateModelsOutput LoadMaterialStateModelsSync()
        {
            // Each call makes its own client instead of sharing one.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // The client's output is returned as is, with no check or change here.
            return materialManagementClient.LoadMaterialStateModels(this);
        }
    }
}
