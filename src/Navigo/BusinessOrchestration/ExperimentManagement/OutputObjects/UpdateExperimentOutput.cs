using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output object for the UpdateExperiment orchestration
    /// </summary>
    public class UpdateExperimentOutput : BaseOutput
    {
        /// <summary> Gets or sets the newly updated Experiment. </summary>
        public Experiment Experiment { get; set; }
    }
}
