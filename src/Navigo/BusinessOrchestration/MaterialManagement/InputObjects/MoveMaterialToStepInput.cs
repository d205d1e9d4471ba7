using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Business Orchestration input to Move Material To Step Action.
    /// </summary>
    public class MoveMaterialToStepInput : BaseInput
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
        /// MoveMaterialToStep
        /// </summary>
        public MoveMaterialToStepOutput MoveMaterialToStepSync()
        {
            // A client is created per call, so nothing carries over between moves.
            MaterialManagementClient client = new MaterialManagementClient();
            // Material and FlowPath are sent as they are, and the call blocks until the service
            // returns the result.
            return client.MoveMaterialToStep(this);
        }
    }
}
