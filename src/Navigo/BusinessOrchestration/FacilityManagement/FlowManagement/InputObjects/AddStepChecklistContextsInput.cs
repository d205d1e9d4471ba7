using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Add the given Checklist contexts to the step.
    /// </summary>
    public class AddStepChecklistContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step to which the Checklist contexts will be added.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype Checklist contexts, with the required queryParameter, to actually add the contexts to the given step
        /// </summary>
        public NgpDataSet ChecklistContextsToAdd { get; set; }

        /// <summary>
        /// Add the given Checklist contexts to the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public AddStepChecklistContextsOutput AddStepChecklistContextsSync()
        {
            // Each call creates its own proxy client. Step and ChecklistContextsToAdd must be set
            // first, because they are read only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input object is sent as the request. The Step with the added checklist
            // contexts comes back in the returned output, and the Step held here is not updated.
            return flowManagementClient.AddStepChecklistContexts(this);
        }
    }
}
