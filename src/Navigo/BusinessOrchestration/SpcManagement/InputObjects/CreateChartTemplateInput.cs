/*
 * Wraps one chart for the client's chart-template creation call. CreateChartTemplateSync forwards
 * this object and returns the typed output.
 */
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects;
using Torvonix.Proxy.LightweightBusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects
{
    public class CreateChartTemplateInput : Torvonix.Foundation.BusinessOrchestration.BaseInput
    {
        public Torvonix.Navigo.BusinessObjects.Chart Chart { get; set; }

        public Torvonix.Navigo.BusinessOrchestration.SpcManagement.OutputObjects.CreateChartTemplateOutput CreateChartTemplateSync()
        {
            // No client is reused across calls; each invocation builds a new one.
            Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.SpcManagementClient();
            return client.CreateChartTemplate(this);
        }
    }
}
