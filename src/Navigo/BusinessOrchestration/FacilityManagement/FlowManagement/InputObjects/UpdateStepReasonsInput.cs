using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Update StepReasons
    /// </summary>
    public class UpdateStepReasonsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of reasons to update
        /// </summary>
        public StepReasonCollection StepReasons { get; set; }

        /// <summary>
        /// UpdateStepReasons Sync Method.
        /// </summary>
        /// <returns>UpdateStepReasonsOutput</returns>
        public UpdateStepReasonsOutput UpdateStepReasonsSync()
        {
            // Each call creates a fresh client and sends the whole input in one blocking call.
            // StepReasons and Step are not checked on this side. Null, empty or duplicate entries
            // go to the service as they are, and the reply is returned unchanged.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.UpdateStepReasons(this);
        }
    }
}
