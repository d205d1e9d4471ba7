using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Erp;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for UpdateErpFunction BO.
    /// </summary>
    public class UpdateErpFunctionInput : BaseInput
    {
        /// <summary>
        /// Erp Function to be updated.
        /// </summary>
        public Foundation.Erp.ErpFunction ErpFunction { get; set; }

        /// <summary>
        /// Executes de UpdateErpFunction BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.UpdateErpFunctionOutput UpdateErpFunctionSync()
        {
            // The ErpFunction is sent as it stands when the call is made. The updated function
            // comes back in UpdateErpFunctionOutput.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().UpdateErpFunction(this);
        }
    }
}
