using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;


namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetErpTriggerById BO.
    /// </summary>
    public class GetErpTriggerByIdOutput : BaseOutput
    {
        /// <summary>
        /// Erp Trigger that represents the erp functional area
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }
    }
}
