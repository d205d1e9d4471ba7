/*
 * Groups a chart and its logical chart collection into one update request. UpdateLogicalChartsSync
 * passes this object to the client and returns the output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class UpdateLogicalChartsInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        public Torvonix.Navigo.BusinessObjects.LogicalChartCollection LogicalCharts { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.UpdateLogicalChartsOutput UpdateLogicalChartsSync()
        {
            // No client is reused between calls.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.UpdateLogicalCharts(this);
        }
    }
}
