using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Input object for CreateErpFunction BO.
    /// </summary>
    public class CreateErpFunctionInput : BaseInput
    {
        /// <summary>
        /// Erp Function to be created.
        /// </summary>
        public Foundation.Erp.ErpFunction ErpFunction { get; set; }

        /// <summary>
        /// Executes de CreateErpFunctions BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.CreateErpFunctionOutput CreateErpFunctionSync()
        {
            // ErpFunction is sent as it stands when the call is made. A new ErpManagementClient is
            // created for each call, and the call blocks until the reply arrives.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().CreateErpFunction(this);
        }
    }
}
