using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.OutputObjects
{
    /// <summary>
    /// GetExperimentDefinitionExperiments output.
    /// </summary>
    public class GetExperimentDefinitionExperimentsOutput : BaseOutput
    {
    }
}
