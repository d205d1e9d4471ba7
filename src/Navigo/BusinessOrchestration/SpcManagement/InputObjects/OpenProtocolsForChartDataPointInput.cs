/*
 * Pairs a chart data point with a protocol collection and sends both through
 * OpenProtocolsForChartDataPointSync to the client, returning its output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class OpenProtocolsForChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Goes in the same request as ChartDataPoint; no check for an empty or null collection is
        /// made here.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolCollection Protocols { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.OpenProtocolsForChartDataPointOutput OpenProtocolsForChartDataPointSync()
        {
            // A new client is made per call.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.OpenProtocolsForChartDataPoint(this);
        }
    }
}
