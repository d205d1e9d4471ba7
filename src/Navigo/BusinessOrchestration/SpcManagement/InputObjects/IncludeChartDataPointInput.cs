/*
 * Carries the chart data point for the client's include call. IncludeChartDataPointSync forwards
 * this object and returns the output it gets back.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class IncludeChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.IncludeChartDataPointOutput IncludeChartDataPointSync()
        {
            // Each call builds its own client, so calls do not share client state.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.IncludeChartDataPoint(this);
        }
    }
}
