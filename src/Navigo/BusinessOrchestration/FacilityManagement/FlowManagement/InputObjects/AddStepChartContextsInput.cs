using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Add the given Chart contexts to the step.
    /// </summary>
    public class AddStepChartContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step to which the chart contexts will be added.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype chart contexts, with the required queryParameter, to actually add the contexts to the given step
        /// </summary>
        public NgpDataSet ChartContextsToAdd { get; set; }

        /// <summary>
        /// Add the given Chart contexts to the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public AddStepChartContextsOutput AddStepChartContextsSync()
        {
            // Each call creates its own proxy client. Step and ChartContextsToAdd have to be
            // populated before this call, because they are read only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The entire input is passed as the request. The caller must read the updated Step
            // from the returned output rather than from the Step set on this object.
            return flowManagementClient.AddStepChartContexts(this);
        }
    }
}
