using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;


namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetErpTriggerByName BO.
    /// </summary>
    public class GetErpTriggerByNameOutput : BaseOutput
    {
        /// <summary>
        /// Erp Trigger that represents the erp functional area
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }
    }
}
