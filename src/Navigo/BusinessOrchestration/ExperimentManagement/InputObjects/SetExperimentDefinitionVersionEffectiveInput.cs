using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the SetExperimentDefinitionVersionEffective orchestration
    /// </summary>
    public class SetExperimentDefinitionVersionEffectiveInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition object.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>
        /// Calls the SetExperimentDefinitionVersionEffective orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.SetExperimentDefinitionVersionEffectiveOutput SetExperimentDefinitionVersionEffectiveSync()
        {
            // A fresh client per call; the caller is blocked until the service replies.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // The definition in ExperimentDefinition is sent as is; the returned output carries
            // the definition after it is made effective.
            return Client.SetExperimentDefinitionVersionEffective(this);
        }
    }
}
