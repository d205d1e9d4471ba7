using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// GetExperimentDefinitionSteps output.
    /// </summary>
    public class GetExperimentDefinitionStepsOutput : BaseOutput
    {
    }
}
