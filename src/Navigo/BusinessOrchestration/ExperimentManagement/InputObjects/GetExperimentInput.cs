using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for GetExperiment orchestration.
    /// </summary>
    public class GetExperimentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets experiment to get.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>Always load or reload the requested Experiment Objectives, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested Experiment Objectives  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadObjectives { get; set; }

        /// <summary>Always load or reload the requested Experiment MaterialGroups, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested Experiment MaterialGroups  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadMaterialGroups { get; set; }

        /// <summary>Always load or reload the requested Experiment Steps, regardless of the fact that it is already loaded or not.</summary>
        /// <value>
        /// True if requested Experiment Steps  should be loaded or reloaded, false otherwise.
        /// </value>
        public bool? IsToLoadSteps { get; set; }

        /// <summary>
        /// Calls the GetExperiment orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.GetExperimentOutput GetExperimentSync()
        {
            // A fresh client per call; the caller waits for the service to answer.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            // IsToLoadObjectives, IsToLoadMaterialGroups and IsToLoadSteps travel as nullable
            // values, so leaving one unset sends null rather than false.
            return Client.GetExperiment(this);
        }
    }
}
