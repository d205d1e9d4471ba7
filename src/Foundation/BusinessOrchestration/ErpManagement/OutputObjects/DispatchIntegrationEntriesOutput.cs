using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Lightweight object representing outputs of DispatchIntegrationEntries BO.
    /// </summary>
    public class DispatchIntegrationEntriesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Integration entries that was processed and checkedin
        /// </summary>
        public IntegrationEntryCollection IntegrationEntries { get; set; }
    }
}
