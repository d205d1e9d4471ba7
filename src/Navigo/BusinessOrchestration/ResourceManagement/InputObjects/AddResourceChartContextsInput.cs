using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.OutputObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects
{
    /// <summary>
    /// Represents the input for the <see cref="Torvonix.Navigo.BusinessOrchestration.ResourceManagement.AddResourceChartContexts"/> class
    /// </summary>
    public class AddResourceChartContextsInput : BaseInput
    {

        /// <summary>
        /// Gets or sets a resource
        /// </summary>
        public Resource Resource { get; set; }

        /// <summary>
        /// Gets or sets the chart contexts with all informations.
        /// </summary>
        public NgpDataSet ChartContextsToAdd { get; set; }


        /// <summary>
        /// Associates a chart context validator with a resource based on their state.
        /// </summary>
        /// <returns></returns>
        public AddResourceChartContextsOutput AddResourceChartContextsSync()
        {
            // A fresh client per call; the call blocks until the server replies.
            ResourceManagementClient client = new ResourceManagementClient();
            // The chart contexts travel as an NgpDataSet, without any check here.
            return client.AddResourceChartContexts(this);
        }
    }
}
