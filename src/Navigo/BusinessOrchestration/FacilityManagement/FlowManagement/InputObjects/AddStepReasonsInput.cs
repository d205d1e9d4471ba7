using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Add StepReasons
    /// </summary>
    public class AddStepReasonsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of reasons to add
        /// </summary>
        public StepReasonCollection StepReasons { get; set; }

        /// <summary>
        /// AddStepReasons Sync Method.
        /// </summary>
        /// <returns>AddStepReasonsOutput</returns>
        public AddStepReasonsOutput AddStepReasonsSync()
        {
            // Each call makes its own client and waits for the reply. Step and StepReasons are
            // sent as they stand, with no check on this side. Duplicate reasons, an empty
            // StepReasons and a null Step all reach the service unchanged, and its answer decides
            // the result returned here.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.AddStepReasons(this);
        }
    }
}
