using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input object for the UpdateExperiment orchestration
    /// </summary>
    public class UpdateExperimentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the updated experiment object.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>
        /// Calls the UpdateExperiment orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.UpdateExperimentOutput UpdateExperimentSync()
        {
            // A fresh client per call; the caller waits until the service returns the updated
            // experiment.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.UpdateExperiment(this);
        }
    }
}
