using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current SamplingPatternContexts of a Step, sending filter parameters to optimize the search
    /// </summary>
    public class LoadStepSamplingPatternContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step to which the context will be loaded
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection - can be null, but containing true/false values.
        /// If null, will bring the values from System.Navigo.StepContext.SamplingPatternContext Filters, if filters doesn't exist don't use a filter
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current sampling pattern contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadStepSamplingPatternContextsOutput LoadStepSamplingPatternContextsSync()
        {
            // Filters may be left null. In that case the service falls back to the configured
            // filters for this context type, and if none are configured it applies no filter. A
            // new proxy client is created on every call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input object is sent as it is, so Step and Filters travel together. The contexts
            // that were read come back in the returned output, and the Step on this input is not
            // modified.
            return flowManagementClient.LoadStepSamplingPatternContexts(this);
        }
    }
}
