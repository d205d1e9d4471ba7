/*
 * Pairs a chart data point with an entity relation collection and sends both through
 * UpdateChartDataPointRelationsSync to the client, returning its output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class UpdateChartDataPointRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Shares its type with the add and remove relation inputs; here it is forwarded unchanged.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.EntityRelationCollection RelationCollection { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartDataPointRelationsOutput UpdateChartDataPointRelationsSync()
        {
            // Each call builds a new client.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.UpdateChartDataPointRelations(this);
        }
    }
}
