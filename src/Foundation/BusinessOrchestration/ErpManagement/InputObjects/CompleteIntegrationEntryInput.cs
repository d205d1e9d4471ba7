using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for CompleteIntegrationEntry BO.
    /// </summary>
    public class CompleteIntegrationEntryInput : BaseInput
    {
        /// <summary>
        /// Gets or sets The Integration Entry to Complete.
        /// </summary>
        public IntegrationEntry IntegrationEntry { get; set; }

        /// <summary>
        /// Gets or sets if true this will Terminate the Integration Entry.
        /// </summary>
        public bool Terminate { get; set; }


        /// <summary>
        /// Executes de CompleteIntegrationEntry BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.CompleteIntegrationEntryOutput CompleteIntegrationEntrySync()
        {
            // Terminate defaults to false. Setting it to true asks the service to terminate the
            // entry instead of only completing it. The returned entry reflects the outcome.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().CompleteIntegrationEntry(this);
        }
    }
}
