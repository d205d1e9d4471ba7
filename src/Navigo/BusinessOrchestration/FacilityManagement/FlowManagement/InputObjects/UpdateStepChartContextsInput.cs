using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects
{
    /// <summary>
    /// Update the given Chart contexts from the step.
    /// </summary>
    public class UpdateStepChartContextsInput : Foundation.BusinessOrchestration.BaseInput
    {
        /// <summary>
        /// The step whose chart contexts will be updated.
        /// </summary>
        public Navigo.BusinessObjects.Step Step { get; set; }
        /// <summary>
        /// The ngp of datatype chart contexts, with the required queryParameters and new property values, to update the contexts in the given step
        /// </summary>
        public NgpDataSet ChartContextsToUpdate { get; set; }

        /// <summary>
        /// Update the given Chart contexts from the step.
        /// </summary>
        /// <returns>Output with the updated Step.</returns>
        public UpdateStepChartContextsOutput UpdateStepChartContextsSync()
        {
            // A separate proxy client is built for each call. Step and ChartContextsToUpdate,
            // including the new property values, must be set beforehand, because they are read
            // only when the request is sent.
            Proxy.LightweightBusinessObjects.FlowManagementClient flowManagementClient = new Proxy.LightweightBusinessObjects.FlowManagementClient();

            // The whole input is sent as the request. The updated Step comes back in the returned
            // output, and the Step held on this object stays as it was.
            return flowManagementClient.UpdateStepChartContexts(this);
        }
    }
}
