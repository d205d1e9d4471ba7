using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Input parameters for LogMaterialEvent method
    /// </summary>
    public class LogMaterialEventInput : BaseInput
    {
        #region Properties
        /// <summary>
        /// Material
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// The material's State Model
        /// </summary>
        public StateModel StateModel { get; set; }

        /// <summary>
        /// The State Model Transition being made
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
        #endregion

        /// <summary>
        /// LogMaterialEvent
        /// </summary>
        /// <returns>LogMaterialEventOutput</returns>
        public LogMaterialEventOutput LogMaterialEventSync()
        {
            // A new client is created per call.
            MaterialManagementClient materialManagementClient = new MaterialManagementClient();
            // Sends Material with its StateModel and StateModelTransition; unlike the track
            // operations, no transition reason is carried. Exceptions from the service are not
            // handled here.
            return materialManagementClient.LogMaterialEvent(this);
        }

    }
}
