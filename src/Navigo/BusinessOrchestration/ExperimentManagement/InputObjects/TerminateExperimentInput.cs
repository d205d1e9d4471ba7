using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the TerminateExperiment orchestration
    /// </summary>
    public class TerminateExperimentInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment to terminate.
        /// </summary>
        public Experiment Experiment { get; set; }

        /// <summary>
        /// Calls the TerminateExperiment orchestration synchronously
        /// </summary>
        /// <returns>The orchestration output</returns>
        public OutputObjects.TerminateExperimentOutput TerminateExperimentSync()
        {
            // A fresh client per call; the caller waits until the service returns the terminated
            // experiment.
            ExperimentManagementClient Client = new ExperimentManagementClient();
            return Client.TerminateExperiment(this);
        }
    }
}
