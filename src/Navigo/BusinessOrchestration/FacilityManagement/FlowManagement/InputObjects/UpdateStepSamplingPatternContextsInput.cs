using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Update the given sampling pattern contexts from the step.
    /// </summary>
    public class UpdateStepSamplingPatternContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step whose sampling pattern contexts will be updated.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// The ngp of datatype sampling patter contexts, with the required queryParameters and new property values, to update the contexts in the given step.
        /// </summary>
        public NgpDataSet SamplingPatternContextsToUpdate { get; set; }

        /// <summary>
        /// Update the given sampling pattern contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public UpdateStepSamplingPatternContextsOutput UpdateStepSamplingPatternContextsSync()
        {
            // A fresh proxy client is built for each call, and nothing is cached on this input.
            // Set Step and SamplingPatternContextsToUpdate first, because their values are read
            // only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This instance itself is the request, so all of its properties are serialized and
            // sent. The updated Step comes back inside the returned output, and the Step assigned
            // here is not changed in place.
            return flowManagementClient.UpdateStepSamplingPatternContexts(this);
        }
    }
}
