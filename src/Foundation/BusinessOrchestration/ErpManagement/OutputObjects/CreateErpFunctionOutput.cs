using Torvonix.Foundation.Erp;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using System.Net.Http;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for CreateErpFunction BO.
    /// </summary>
    public class CreateErpFunctionOutput : BaseOutput
    {
        /// <summary>
        /// Erp Function that represents the created function.
        /// </summary>
        public ErpFunction ErpFunction { get; set; }
    }
}
