using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output component for TerminateExperiment orchestration
    /// </summary>
    public class TerminateExperimentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets terminated experiment.
        /// </summary>
        public Experiment Experiment { get; set; }
    }
}
