using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects
{
    /// <summary>
    /// Input class for the CreateExperimentDefinitionStep orchestration.
    /// </summary>
    public class CreateExperimentDefinitionStepInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the experiment definition step to create.
        /// </summary>
        public ExperimentDefinitionStep ExperimentDefinitionStep
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name generator.
        /// </summary>
        public string NameGenerator
        {
            // A plain string naming the generator to use; this object does not check it, so an
            // empty or null value goes to the service as is.
            get;
            set;
        }
    }
}
