using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for RetryIntegration BO.
    /// </summary>
    public class RetryIntegrationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Integration Retried entries.
        /// </summary>
        public NgpDataSet Entries { get; set; }
    }
}
