using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetExperimentDefinitionSteps orchestration.
    /// </summary>
    public class GetExperimentDefinitionStepsInput : BaseInput
    {
        /// <summary>
        /// Calls the GetExperimentDefinitionSteps orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentDefinitionStepsOutput GetExperimentDefinitionStepsSync()
        {
            // This input has no properties of its own, so only BaseInput data is sent; the call
            // blocks on a new client.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.GetExperimentDefinitionSteps(this);
        }
    }
}
