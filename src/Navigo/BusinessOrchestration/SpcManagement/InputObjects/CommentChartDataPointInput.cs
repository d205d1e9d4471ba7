/*
 * Holds a chart data point and an annotation string and sends them in one call to the client's
 * comment operation through CommentChartDataPointSync.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class CommentChartDataPointInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        /// <summary>
        /// A plain string with no check on this side; null or empty values pass straight through to
        /// the client.
        /// </summary>
        public System.String Annotation { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.CommentChartDataPointOutput CommentChartDataPointSync()
        {
            // A fresh client is made per call, and the returned output is given back as is.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.CommentChartDataPoint(this);
        }
    }
}
