/*
 * Asks the client for the data points of one logical chart, with NumberOfPoints sent as a count.
 * GetLogicalChartDataPointsSync forwards this object and returns the output.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class GetLogicalChartDataPointsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// Defaults to 0 if never set, and that 0 is sent unchanged.
        /// </summary>
        public System.Int32 NumberOfPoints { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.GetLogicalChartDataPointsOutput GetLogicalChartDataPointsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.GetLogicalChartDataPoints(this);
        }
    }
}
