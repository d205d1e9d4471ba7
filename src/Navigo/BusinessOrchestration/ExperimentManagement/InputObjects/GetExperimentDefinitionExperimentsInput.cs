using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetExperimentDefinitionExperiments orchestration.
    /// </summary>
    public class GetExperimentDefinitionExperimentsInput : BaseInput
    {
        /// <summary>
        /// Calls the GetExperimentDefinitionExperiments orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentDefinitionExperimentsOutput GetExperimentDefinitionExperimentsSync()
        {
            // This input has no properties of its own, so only what BaseInput carries is sent; a
            // new client is used and the call blocks.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.GetExperimentDefinitionExperiments(this);
        }
    }
}
