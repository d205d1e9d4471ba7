using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetExperimentDefinitionsForMaterial orchestration.
    /// </summary>
    public class GetExperimentDefinitionsForMaterialInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the material to retrieve eligible experiment definitions.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Calls the GetExperimentDefinitionsForMaterial orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentDefinitionsForMaterialOutput GetExperimentDefinitionsForMaterialSync()
        {
            // A fresh client per call; the caller waits for the reply, which holds a data set of
            // eligible definitions.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.GetExperimentDefinitionsForMaterial(this);
        }
    }
}
