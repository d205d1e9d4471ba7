using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    /// <summary>
    /// Output for The DeleteChartDataPoint Business Orchestration
    /// </summary>
    public class DeleteChartDataPointOutput: BaseOutput
    {
    }
}
