using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for SetMaterialMainStateModel method
    /// </summary>
    public class SetMaterialMainStateModelInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Current Entity State
        /// </summary>
        public CurrentEntityState StateModel { get; set; }
        #endregion

        /// <summary>
        /// Set Material main StateModel using Sync
        /// </summary>
        /// <returns>SetMaterialMainStateModelOutput</returns>
        public SetMaterialMainStateModelOutput SetMaterialMainStateModelSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // StateModel is a single CurrentEntityState rather than a collection. The call blocks
            // for the reply and exceptions are not caught.
            return materialManagementClient.SetMaterialMainStateModel(this);
        }
    }
}
