using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetErpFunctionById BO.
    /// </summary>
    public class GetErpFunctionByIdOutput : BaseOutput
    {
        /// <summary>
        /// Erp function that represents the erp group.
        /// </summary>
        public ErpFunction ErpFunction { get; set; }
    }
}
