using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for GetErpFunctions BO.
    /// </summary>
    public class GetErpFunctionsOutput : BaseOutput
    {
        /// <summary>
        /// Collection of erp functions.
        /// </summary>
        public ErpFunctionCollection ErpFunctions { get; set; }
    }
}
