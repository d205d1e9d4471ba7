using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for AdjustMaterialState method
    /// </summary>
    public class AdjustMaterialStateInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// State model to adjust the state into
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// State to adjust the state to
        /// </summary>
        public string StateModelStateName { get; set; }
        #endregion

        /// <summary>
        /// AdjustMaterialState using SYNC
        /// </summary>
        /// <returns>AdjustMaterialStateOutput</returns>
        public AdjustMaterialStateOutput AdjustMaterialStateSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // The target state is named by StateModelStateName, a plain string, and it is sent as
            // given, including null. Faults propagate to the caller.
            return materialManagementClient.AdjustMaterialState(this);
        }
    }
}
