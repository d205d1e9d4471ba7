using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// Output object for the CreateExperiment orchestration
    /// </summary>
    public class CreateExperimentOutput : BaseOutput
    {
        /// <summary> Gets or sets the newly created Experiment. </summary>
        public Experiment Experiment { get; set; }
    }
}
