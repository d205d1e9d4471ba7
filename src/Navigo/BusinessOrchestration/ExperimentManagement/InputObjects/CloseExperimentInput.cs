using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the CloseExperiment orchestration
    /// </summary>
    public class CloseExperimentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment to close.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>
        /// Calls the CloseExperiment orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.CloseExperimentOutput CloseExperimentSync()
        {
            // A fresh client per call; the caller waits until the service returns the closed
            // experiment.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.CloseExperiment(this);
        }
    }
}
