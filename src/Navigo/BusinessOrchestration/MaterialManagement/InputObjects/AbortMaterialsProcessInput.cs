using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to AbortMaterialsProcess action.
    /// </summary>
    public class AbortMaterialsProcessInput : BaseInput
    {
        /// <summary>
        ///  Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }
        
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
        /// AbortMaterialsProcess
        /// </summary>
        public AbortMaterialsProcessOutput AbortMaterialsProcessSync()
        {
            // Each call builds its own client.
            MaterialManagementClient client = new MaterialManagementClient();
            // A single state model, transition and reason is sent for the whole Materials
            // collection rather than one per material.
            return client.AbortMaterialsProcess(this);
        }
    }
}
