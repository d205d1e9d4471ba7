using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for FailIntegrationEntry BO.
    /// </summary>
    public class FailIntegrationEntryOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Integration Entries.
        /// </summary>
        public IntegrationEntry IntegrationEntry { get; set; }
    }
}
