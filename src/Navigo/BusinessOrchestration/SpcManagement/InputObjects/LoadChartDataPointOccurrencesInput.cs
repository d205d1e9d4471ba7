/*
 * Wraps the chart data point whose occurrences are requested. LoadChartDataPointOccurrencesSync
 * passes this object to the client and returns its output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class LoadChartDataPointOccurrencesInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.ChartDataPoint ChartDataPoint { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.LoadChartDataPointOccurrencesOutput LoadChartDataPointOccurrencesSync()
        {
            // Builds a new client per call and forwards the result unchanged.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.LoadChartDataPointOccurrences(this);
        }
    }
}
