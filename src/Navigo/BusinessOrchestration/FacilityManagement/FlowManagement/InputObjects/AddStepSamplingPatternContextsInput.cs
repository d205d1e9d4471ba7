using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Input class that manages to Add Step SamplingPatternContexts
    /// </summary>
    public class AddStepSamplingPatternContextsInput : BaseInput
    {
        /// <summary>
        /// The step
        /// </summary>
        public Step Step { get; set; }

        /// <summary>
        /// The SamplingPatternContexts to add
        /// </summary>
        public NgpDataSet SamplingPatternContextsToAdd { get; set; }

        /// <summary>
        /// AddStepSamplingPatternContexts Sync Method.
        /// </summary>
        /// <returns>AddStepSamplingPatternContextsOutput</returns>
        public AddStepSamplingPatternContextsOutput AddStepSamplingPatternContextsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.FlowManagementClient();
            // A new client is made for every call, and the call blocks until the service answers.
            // SamplingPatternContextsToAdd is sent as the NgpDataSet it holds at the time of the
            // call. Neither its rows nor Step are checked here, and null or empty values reach the
            // service unchanged.
            return client.AddStepSamplingPatternContexts(this);
        }
    }
}
