using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for FailIntegrationEntry BO.
    /// </summary>
    public class FailIntegrationEntryInput : BaseInput
    {
        /// <summary>
        /// Gets or sets The Integration Entry to Fail.
        /// </summary>
        public IntegrationEntry IntegrationEntry { get; set; }

        /// <summary>
        /// Gets or sets if false this will move the state to a recoverable Failed Status otherwise a Terminated Status is used.
        /// </summary>
        public bool Terminate { get; set; }

        /// <summary>
        /// Used to stamp Failure Message.
        /// </summary>
        public string FailMessage { get; set; }

        /// <summary>
        /// Executes de FailIntegrationEntry BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.FailIntegrationEntryOutput FailIntegrationEntrySync()
        {
            // Terminate selects the end state. False, the default, asks for a recoverable Failed
            // state, and true asks for Terminated. FailMessage is stamped on the entry. The call
            // blocks on a new client.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().FailIntegrationEntry(this);
        }
    }
}
