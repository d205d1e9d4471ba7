using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to ChangeMaterialFlowAndStep action.
    /// </summary>
    public class ChangeMaterialFlowAndStepInput : BaseInput
    {
        /// <summary>
        /// Material to be moved.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Flow to be changed to the material.
        /// </summary>
        public Flow Flow { get; set; }
        
        /// <summary>
        /// Flow Path to be changed to the material.
        /// </summary>
        public string FlowPath { get; set; }
        
        /// <summary>
        /// Step to be changed to the material.
        /// </summary>
        public Step Step { get; set; }
        
        /// <summary>
        /// ChangeMaterialFlowAndStep
        /// </summary>
        public ChangeMaterialFlowAndStepOutput ChangeMaterialFlowAndStepSync()
        {
            // A client is created for every call.
            MaterialManagementClient client = new MaterialManagementClient();
            // Flow, FlowPath and Step are sent as separate values, so they should describe the
            // same destination.
            return client.ChangeMaterialFlowAndStep(this);
        }
    }
}
