using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for RemoveMaterialStateModels method
    /// </summary>
    public class RemoveMaterialStateModelsInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// StateModels - State model names - state models are automatically created when a Material is created
        /// </summary>
        public StateModelCollection StateModels { get; set; }
        #endregion

        /// <summary>
        /// RemoveMaterialStateModels using SYNC
        /// </summary>
        /// <returns>RemoveMaterialStateModelsOutput</returns>
        public RemoveMaterialStateModelsOutput RemoveMaterialStateModelsSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // StateModels here is a StateModelCollection, unlike the CurrentEntityStateCollection
            // used when adding. Service faults reach the caller.
            return materialManagementClient.RemoveMaterialStateModels(this);
        }
    }
}
