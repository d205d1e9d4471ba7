/*
 * Returned result holding one chart data point in addition to whatever BaseOutput carries.
 */
namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects
{
    public class AddChartDataPointContextOutput : Torvonix.Foundation.BusinessOrchestration.BaseOutput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }
    }
}
