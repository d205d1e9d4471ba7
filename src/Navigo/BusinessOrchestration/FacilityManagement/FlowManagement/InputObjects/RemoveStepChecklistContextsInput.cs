using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Remove the given Checklist contexts from the step.
    /// </summary>
    public class RemoveStepChecklistContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step from which the Checklist contexts will be removed.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype Checklist contexts, with the required queryParameter, to actually remove the contexts from the given step.
        /// </summary>
        public NgpDataSet ChecklistContextsToRemove { get; set; }

        /// <summary>
        /// Remove the given Checklist contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public RemoveStepChecklistContextsOutput RemoveStepChecklistContextsSync()
        {
            // A new proxy client is created per call. Step and ChecklistContextsToRemove, with
            // their required query parameters, must already be set on this object when the call is
            // made.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This object is the request, so every property set on it is sent to the service. The
            // Step after removal is available only in the returned output.
            return flowManagementClient.RemoveStepChecklistContexts(this);
        }
    }
}
