using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Load the current ChartContexts of a Step, sending filter parameters to optimize the search
    /// </summary>
    public class LoadStepChartContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The Step whose chart contexts will be loaded
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }

        /// <summary>
        /// FilterCollection - can be null, but containing true/false values.
        /// If null, will bring the values from System.Navigo.StepContext.ChartContext Filters, if filters doesn't exist don't use a filter
        /// </summary>
        public FilterCollection Filters { get; set; }

        /// <summary>
        /// Load the current chart contexts of the step.
        /// </summary>
        /// <returns>Output with the loaded contexts.</returns>
        public LoadStepChartContextsOutput LoadStepChartContextsSync()
        {
            // Filters may be null. The service then uses the configured chart context filters, and
            // if there are none it applies no filter. A new proxy client is created per call.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The input is sent unchanged, with Step and Filters together. The contexts that were
            // read are returned in the output, and the Step on this object is not modified.
            return flowManagementClient.LoadStepChartContexts(this);
        }
    }
}
