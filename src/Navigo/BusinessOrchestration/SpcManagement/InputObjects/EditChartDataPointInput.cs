/*
 * Bundles a chart data point with the values to change on it: an annotation, context key-value
 * pairs, reading tuples and an optional sample size. EditChartDataPointSync sends the whole bundle
 * to the client in one call and returns its output.
 */
using System;
using System.Collections.Generic;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class EditChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        public System.String Annotation { get; set; }

        /// <summary>
        /// String keys map to string values; being a Dictionary, it cannot hold the same key twice.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.String, System.String> ContextInformation { get; set; }

        public Torvonix.Navigo.BusinessObjects.ReadingTupleCollection Readings { get; set; }

        /// <summary>
        /// Nullable, so the caller can leave it unset instead of sending zero.
        /// </summary>
        public System.Nullable<System.Decimal> SampleSize { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.EditChartDataPointOutput EditChartDataPointSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.EditChartDataPoint(this);
        }
    }
}
