using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for TerminateIntegrationEntry BO.
    /// </summary>
    public class TerminateIntegrationEntryOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Integration Entries.
        /// </summary>
        public IntegrationEntry IntegrationEntry { get; set; }
    }
}
