using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Remove the given sampling pattern contexts from the step.
    /// </summary>
    public class RemoveStepSamplingPatternContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step from which the sampling pattern contexts will be removed.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// The ngp of datatype sampling patter contexts, with the required queryParameter, to actually remove the contexts from the given step.
        /// </summary>
        public NgpDataSet SamplingPatternContextsToRemove { get; set; }

        /// <summary>
        /// Remove the given sampling pattern contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public RemoveStepSamplingPatternContextsOutput RemoveStepSamplingPatternContextsSync()
        {
            // A new proxy client is created on every call, so no channel state carries over
            // between calls. Step and SamplingPatternContextsToRemove must be set before this
            // point, because they are read only when the object is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input object is passed as the request, so every property set on it goes to
            // the service. The caller gets the returned output directly and has to take the
            // updated Step from it.
            return flowManagementClient.RemoveStepSamplingPatternContexts(this);
        }
    }
}
