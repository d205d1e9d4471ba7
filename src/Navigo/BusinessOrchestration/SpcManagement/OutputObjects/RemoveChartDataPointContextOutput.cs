/*
 * Returned result that adds one chart data point property to BaseOutput.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    public class RemoveChartDataPointContextOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }
    }
}
