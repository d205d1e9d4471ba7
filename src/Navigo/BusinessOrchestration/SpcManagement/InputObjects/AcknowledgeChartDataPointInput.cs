/*
 * Carries one chart data point to the SPC management client's acknowledge call. The Sync method
 * sends this whole object and returns the client's typed output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class AcknowledgeChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.AcknowledgeChartDataPointOutput AcknowledgeChartDataPointSync()
        {
            // A new client is built on every call, so nothing is shared between requests; set
            // ChartDataPoint before calling.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.AcknowledgeChartDataPoint(this);
        }
    }
}
