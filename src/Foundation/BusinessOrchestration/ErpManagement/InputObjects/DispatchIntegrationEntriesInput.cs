using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for DispatchIntegrationEntries BO.
    /// </summary>
    public class DispatchIntegrationEntriesInput : BaseInput
    {
        /// <summary>
        /// Gets or sets IntegrationEntries to be finished.
        /// </summary>
        public IntegrationEntryCollection IntegrationEntries { get; set; }

        /// <summary>
        /// Executes de DispatchIntegrationEntries BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.DispatchIntegrationEntriesOutput DispatchIntegrationEntriesSync()
        {
            // The whole IntegrationEntries collection goes in one request. The entries returned in
            // the output are the ones handed back by the service. The call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().DispatchIntegrationEntries(this);
        }
    }
}
