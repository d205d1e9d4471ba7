using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the GetExperimentDefinition orchestration.
    /// </summary>
    public class GetExperimentDefinitionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition object.
        /// </summary>
        public ExperimentDefinition ExperimentDefinition { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinition Objectives, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinition Objectives  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadObjectives { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinition MaterialGroups, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinition MaterialGroups  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadMaterialGroups { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinition Steps, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinition Steps  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadSteps { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinitionStep MaterialGroups, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinitionStep MaterialGroups  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadStepsMaterialGroups { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinitionStepMaterialGroup Actions, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinitionStepMaterialGroup Actions  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadStepsMaterialGroupsActions { get; set; }

        /// <summary>Always load or reload the requested ExperimentDefinition Experiments, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested ExperimentDefinition Experiments  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadExperiments { get; set; }

        /// <summary>
        /// Calls the GetExperimentDefinition orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentDefinitionOutput GetExperimentDefinitionSync()
        {
            // A fresh client per call; the caller is blocked until the answer arrives.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // The load flags are nullable, so each can be true, false or left unset; an unset flag
            // is sent as null and how null is treated is up to the service, not to this object.
            // Setting a flag true asks for a reload even when the data is already loaded.
            return Client.GetExperimentDefinition(this);
        }
    }
}
