/*
 * Requests the relations of one chart data point, limited to the named relations and a depth
 * count. LoadChartDataPointRelationsSync sends all three together and returns the client's output.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class LoadChartDataPointRelationsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Duplicates or nulls in this collection are not filtered before sending.
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.String> RelationNames { get; set; }

        /// <summary>
        /// An Int32 that defaults to 0 when not set, and that value is sent without adjustment.
        /// </summary>
        public System.Int32 LevelsToLoad { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartDataPointRelationsOutput LoadChartDataPointRelationsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.LoadChartDataPointRelations(this);
        }
    }
}
