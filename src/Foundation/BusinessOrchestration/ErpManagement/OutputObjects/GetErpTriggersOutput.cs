using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetErpTriggers BO.
    /// </summary>
    public class GetErpTriggersOutput : BaseOutput
    {
        /// <summary>
        /// Collection of ErpFunctional Areas.
        /// </summary>
        public ErpTriggerCollection ErpTriggers { get; set; }
    }
}
