using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetExperimentDefinitionStepsNewOrder orchestration
    /// </summary>
    public class GetExperimentDefinitionStepsNewOrderInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition object to retrieve the steps' new order.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Calls the GetExperimentDefinitionStepsNewOrder orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentDefinitionStepsNewOrderOutput GetExperimentDefinitionStepsNewOrderSync()
        {
            // A fresh client per call; the call blocks until the service replies.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // Only ExperimentDefinition is carried; the reordered steps come back in the output
            // rather than being written onto this input.
            return Client.GetExperimentDefinitionStepsNewOrder(this);
        }
    }
}
