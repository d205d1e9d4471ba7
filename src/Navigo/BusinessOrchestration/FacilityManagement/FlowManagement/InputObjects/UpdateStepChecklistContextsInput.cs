using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Update the given Checklist contexts from the step.
    /// </summary>
    public class UpdateStepChecklistContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step whose Checklist contexts will be updated.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype Checklist contexts, with the required queryParameters and new property values, to update the contexts in the given step
        /// </summary>
        public NgpDataSet ChecklistContextsToUpdate { get; set; }

        /// <summary>
        /// Update the given Checklist contexts from the step.
        /// </summary>
        /// <returns>Output with updated Step.</returns>
        public UpdateStepChecklistContextsOutput UpdateStepChecklistContextsSync()
        {
            // A fresh proxy client is built for every call. Step and ChecklistContextsToUpdate,
            // carrying the new property values, must be populated before this runs.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input is passed whole as the request. The updated Step is read from the returned
            // output, not from the Step assigned on this input.
            return flowManagementClient.UpdateStepChecklistContexts(this);
        }


    }
}
