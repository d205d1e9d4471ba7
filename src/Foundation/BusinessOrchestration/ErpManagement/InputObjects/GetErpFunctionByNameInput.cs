using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpFunctionByName BO.
    /// </summary>
    public class GetErpFunctionByNameInput : BaseInput
    {
        /// <summary>
        /// Name of the Erp Function
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Executes de GetErpFunctionByName BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpFunctionByNameOutput GetErpFunctionByNameSync()
        {
            // Only Name is sent, and the call returns at most one ErpFunction in the output. A new
            // client is made per call.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpFunctionByName(this);
        }
    }
}
