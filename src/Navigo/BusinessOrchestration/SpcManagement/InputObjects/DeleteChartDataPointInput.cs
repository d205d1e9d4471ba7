/*
 * Wraps the chart data point to delete and forwards it, as this object, to the client's delete
 * call through DeleteChartDataPointSync.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class DeleteChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.DeleteChartDataPointOutput DeleteChartDataPointSync()
        {
            // Builds a new client each time and returns its output without inspecting it.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.DeleteChartDataPoint(this);
        }
    }
}
