using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to Move Material To Next Step Action.
    /// </summary>
    public class MoveMaterialToNextStepInput : BaseInput
    {
        /// <summary>
        /// Material to be moved.
        /// </summary>
        public Material Material { get; set; }
        
        /// <summary>
        /// Path of the current flow the material is in.
        /// </summary>
        public string FlowPath { get; set; }
        
        /// <summary>
        /// MoveMaterialToNextStep
        /// </summary>
        public MoveMaterialToNextStepOutput MoveMaterialToNextStepSync()
        {
            // A client is created per call, so nothing carries over between moves.
            MaterialManagementClient client = new MaterialManagementClient();
            // Material and FlowPath are sent as they are, and the call blocks until the service
            // returns the move result.
            return client.MoveMaterialToNextStep(this);
        }
    }
}
