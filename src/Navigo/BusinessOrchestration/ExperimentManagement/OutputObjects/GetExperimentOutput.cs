using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// GetExperiment output.
    /// </summary>
    public class GetExperimentOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the experiment object.
        /// </summary>
        public Experiment Experiment { get; set; }
    }
}
