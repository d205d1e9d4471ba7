/*
 * Pairs a chart data point with context key-value pairs and sends them through
 * UpdateChartDataPointContextSync to the client in one call, returning its output.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class UpdateChartDataPointContextInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Keyed by string, so each key appears at most once; matching follows the comparer of
        /// whichever dictionary is assigned.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, System.String> ContextInformation { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateChartDataPointContextOutput UpdateChartDataPointContextSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.UpdateChartDataPointContext(this);
        }
    }
}
