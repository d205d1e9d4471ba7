using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output component for CloseExperiment orchestration
    /// </summary>
    public class CloseExperimentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets closed experiment.
        /// </summary>
        public Experiment Experiment { get; set; }
    }
}
