/*
 * Wraps one logical chart for the client's zoom-values call. GetZoomValuesForLogicalChartSync
 * sends this object and returns the typed output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class GetZoomValuesForLogicalChartInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.LogicalChart LogicalChart { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.GetZoomValuesForLogicalChartOutput GetZoomValuesForLogicalChartSync()
        {
            // A new client is created for each call.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.GetZoomValuesForLogicalChart(this);
        }
    }
}
