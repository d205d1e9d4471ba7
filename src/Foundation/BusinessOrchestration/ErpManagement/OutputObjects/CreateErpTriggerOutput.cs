using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for CreateErpTrigger BO.
    /// </summary>
    public class CreateErpTriggerOutput : BaseOutput
    {
        /// <summary>
        /// Erp Trigger that represents the erp functional area created.
        /// </summary>
        public ErpTrigger ErpTrigger { get; set; }
    }
}
