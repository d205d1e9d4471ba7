using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetMaterialsForExperimentDefinition orchestration.
    /// </summary>
    public class GetMaterialsForExperimentDefinitionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition to retrieve eligible materials.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Calls the GetMaterialsForExperimentDefinition orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetMaterialsForExperimentDefinitionOutput GetMaterialsForExperimentDefinitionSync()
        {
            // A fresh client per call; the caller waits for the reply, which holds a data set of
            // eligible materials.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.GetMaterialsForExperimentDefinition(this);
        }
    }
}
