using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Erp;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for TerminateErpFunction BO.
    /// </summary>
    public class TerminateErpFunctionInput : BaseInput
    {
        /// <summary>
        /// Erp function to be terminated.
        /// </summary>
        public Foundation.Erp.ErpFunction ErpFunction { get; set; }

        /// <summary>
        /// Executes de TerminateErpFunction BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.TerminateErpFunctionOutput TerminateErpFunctionSync()
        {
            // The full ErpFunction object is sent, not only its id. The output carries no data
            // back.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().TerminateErpFunction(this);
        }
    }
}
