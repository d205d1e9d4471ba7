using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for MarkIntegrationAsFailed BO.
    /// </summary>
    public class MarkIntegrationAsFailedOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Integration entries that was processed and checkedin
        /// </summary>
        public NgpDataSet Entries { get; set; }
    }
}
