/*
 * Pairs a chart data point with an attribute collection and passes both through
 * UpdateChartDataPointAttributesSync to the client, returning its output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class UpdateChartDataPointAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Sent as is with ChartDataPoint; nothing here checks it for null or emptiness.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.AttributeCollection Attributes { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartDataPointAttributesOutput UpdateChartDataPointAttributesSync()
        {
            // A fresh client is made per call.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.UpdateChartDataPointAttributes(this);
        }
    }
}
