/*
 * Names attributes to remove from one chart data point. RemoveChartDataPointAttributesSync sends
 * the point and the names together and returns the client's output.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class RemoveChartDataPointAttributesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// Duplicates and nulls are allowed by Collection and are not filtered before sending.
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.String> AttributeNames { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.RemoveChartDataPointAttributesOutput RemoveChartDataPointAttributesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.RemoveChartDataPointAttributes(this);
        }
    }
}
