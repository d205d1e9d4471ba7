using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Common.Integration;
using Torvonix.Foundation.Common;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for ProcessIntegrationEntry BO.
    /// </summary>
    public class ProcessIntegrationEntryInput : BaseInput
    {
        /// <summary>
        /// Gets or sets The Integration Entry to Process.
        /// </summary>
        public IntegrationEntry IntegrationEntry { get; set; }

        /// <summary>
        /// Gets or sets Routing Context of the entry to be forwarded to a next step, can be a function or a trigger
        /// </summary>
        public IntegrationRoute RoutingContext { get; set; }

        /// <summary>
        /// Executes de ProcessIntegrationEntry BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.ProcessIntegrationEntryOutput ProcessIntegrationEntrySync()
        {
            // IntegrationEntry and RoutingContext are sent together. RoutingContext names the next
            // step, either a function or a trigger. The call waits for the service and returns the
            // resulting entry.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().ProcessIntegrationEntry(this);
        }
    }
}
