/*
 * Groups a chart and a logical chart collection into one request that AddLogicalChartsSync passes
 * to the client's AddLogicalCharts method, returning its output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class AddLogicalChartsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        /// <summary>
        /// Travels with Chart in the same request; the method reads neither property itself and
        /// only forwards this object.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.LogicalChartCollection LogicalCharts { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.AddLogicalChartsOutput AddLogicalChartsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.AddLogicalCharts(this);
        }
    }
}
