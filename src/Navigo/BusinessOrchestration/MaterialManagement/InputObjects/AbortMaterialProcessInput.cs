using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to AbortMaterialProcess action.
    /// </summary>
    public class AbortMaterialProcessInput : BaseInput
    {
        /// <summary>
        ///  Material
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// State Model
        /// </summary>
        public StateModel StateModel { get; set; }
        
        /// <summary>
        /// State model transition
        /// </summary>
        public StateModelTransition StateModelTransition { get; set; }
        
        /// <summary>
        /// State model transition reason
        /// </summary>
        public string StateModelTransitionReason { get; set; }
        
        /// <summary>
        /// AbortMaterialProcess
        /// </summary>
        public AbortMaterialProcessOutput AbortMaterialProcessSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // The state model, the transition and the reason are sent together with the material,
            // so they should all be assigned before the call.
            return client.AbortMaterialProcess(this);
        }
    }
}
