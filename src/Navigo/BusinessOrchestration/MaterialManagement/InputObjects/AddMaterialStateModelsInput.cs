using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for AddMaterialStateModels method
    /// </summary>
    public class AddMaterialStateModelsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// StateModels - State model names - state models are automatically created when a Material is created
        /// </summary>
        public CurrentEntityStateCollection StateModels { get; set; }
        #endregion

        /// <summary>
        /// AddMaterialStateModels using SYNC
        /// </summary>
        /// <returns>AddMaterialStateModelsOutput</returns>
        public AddMaterialStateModelsOutput AddMaterialStateModelsSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();

            // StateModels here is a CurrentEntityStateCollection, a different type from the
            // StateModelCollection used when removing state models. Faults propagate uncaught.
            return materialManagementClient.AddMaterialStateModels(this);
        }
    }
}
