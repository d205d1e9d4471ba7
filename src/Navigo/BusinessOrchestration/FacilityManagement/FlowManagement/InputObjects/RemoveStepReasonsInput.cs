using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Remove StepReasons
    /// </summary>
    public class RemoveStepReasonsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }
        /// <summary>
        /// The list of reasons to remove
        /// </summary>
        public StepReasonCollection StepReasons { get; set; }

        /// <summary>
        /// RemoveStepReasons Sync Method.
        /// </summary>
        /// <returns>RemoveStepReasonsOutput</returns>
        public RemoveStepReasonsOutput RemoveStepReasonsSync()
        {
            // A new client is made for each call, and the call blocks until the reply arrives.
            // Nothing here checks that the reasons in StepReasons are attached to Step. Null or
            // empty input is passed through, and the service alone decides what is removed.
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            return client.RemoveStepReasons(this);
        }
    }
}
