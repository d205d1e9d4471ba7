using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Remove the given Chart contexts from the step.
    /// </summary>
    public class RemoveStepChartContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step from which the chart contexts will be removed.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype chart contexts, with the required queryParameter, to actually remove the contexts from the given step.
        /// </summary>
        public NgpDataSet ChartContextsToRemove { get; set; }

        /// <summary>
        /// Remove the given Chart contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public RemoveStepChartContextsOutput RemoveStepChartContextsSync()
        {
            // A new proxy client is created per call. Step and ChartContextsToRemove must already
            // hold the step and the contexts, with their query parameters, when this runs.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // This object is sent as the request, so every property set on it reaches the service.
            // The Step after removal is returned in the output.
            return flowManagementClient.RemoveStepChartContexts(this);
        }
    }
}
