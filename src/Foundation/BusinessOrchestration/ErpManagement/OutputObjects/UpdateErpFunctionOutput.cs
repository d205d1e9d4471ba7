using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for UpdateErpFunction BO.
    /// </summary>
    public class UpdateErpFunctionOutput : BaseOutput
    {
        /// <summary>
        /// Updated Erp function.
        /// </summary>
        public ErpFunction ErpFunction { get; set; }
    }
}
