/*
 * Collects what is needed to post a data point: the chart, a chart name, context pairs, a sample
 * size, reading tuples, a sample id and a readings mode. PostChartDataPointSync sends the whole
 * object to the client in a single call and returns the output.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class PostChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Both Chart and ChartName are sent; this class does not choose between them.
        /// </summary>
        public System.String ChartName { get; set; }

        public System.Collections.Generic.Dictionary<System.String, System.String> ContextInformation { get; set; }

        /// <summary>
        /// A non-nullable decimal, so an unset value is sent as 0, unlike the nullable SampleSize
        /// on the edit input.
        /// </summary>
        public System.Decimal SampleSize { get; set; }

        public Torvonix.Navigo.BusinessObjects.ReadingTupleCollection Readings { get; set; }

        public System.String SampleId { get; set; }

        public Torvonix.Navigo.BusinessObjects.ReadingsMode ReadingsMode { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.PostChartDataPointOutput PostChartDataPointSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.PostChartDataPoint(this);
        }
    }
}
