/*
 * Pairs a chart data point with an entity relation collection and sends them through
 * RemoveChartDataPointRelationsSync to the client, returning the typed output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class RemoveChartDataPointRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Forwarded as is in the same request as ChartDataPoint.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RemoveChartDataPointRelationsOutput RemoveChartDataPointRelationsSync()
        {
            // A fresh client is made per call.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.RemoveChartDataPointRelations(this);
        }
    }
}
