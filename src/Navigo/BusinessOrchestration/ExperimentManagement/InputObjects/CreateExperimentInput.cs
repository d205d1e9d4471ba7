using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input object for the CreateExperiment orchestration
    /// </summary>
    public class CreateExperimentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the new experiment object.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>
        /// Calls the CreateExperiment orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.CreateExperimentOutput CreateExperimentSync()
        {
            // A fresh client per call; the caller waits until the service returns the created
            // experiment.
            ExperimentManagementClient experimentManagementClient = new ExperimentManagementClient();
            return experimentManagementClient.CreateExperiment(this);
        }
    }
}
