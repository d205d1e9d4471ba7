/*
 * Describes which drawing values to fetch for one logical chart: a point count, a from and to date
 * given as strings, and a filter mode. GetDrawingValuesForLogicalChartSync sends all of them
 * together to the client.
 */
using System;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class GetDrawingValuesForLogicalChartInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        /// <summary>
        /// An Int32 that stays 0 when never assigned, and 0 is then sent as is.
        /// </summary>
        public System.Int32 NumberOfDataPoints { get; set; }

        /// <summary>
        /// Dates are plain strings here; no parsing or format check is done on this side.
        /// </summary>
        public System.String FromDate { get; set; }

        public System.String ToDate { get; set; }

        public Torvonix.Navigo.BusinessObjects.DisplayDefaultFilterMode FilterType { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.GetDrawingValuesForLogicalChartOutput GetDrawingValuesForLogicalChartSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.GetDrawingValuesForLogicalChart(this);
        }
    }
}
