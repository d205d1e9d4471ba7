/*
 * Sends a whole collection of chart data points in one request to the client's load-readings call,
 * rather than one point per call.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class LoadReadingsForChartDataPointsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPointCollection ChartDataPoints { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadReadingsForChartDataPointsOutput LoadReadingsForChartDataPointsSync()
        {
            // Each call builds its own client and returns its output unchanged.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.LoadReadingsForChartDataPoints(this);
        }
    }
}
