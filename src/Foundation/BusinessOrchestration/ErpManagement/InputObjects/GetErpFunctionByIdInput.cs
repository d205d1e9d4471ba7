using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Common.Base;
using System.Net.Http;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpFunctionById BO.
    /// </summary>
    public class GetErpFunctionByIdInput : BaseInput
    {
        /// <summary>
        /// Id of the Erp Function
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Executes de GetErpFunctionById BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpFunctionByIdOutput GetErpFunctionByIdSync()
        {
            // Only Id is sent. If it is left unset, the long default of 0 is sent, and the call
            // blocks until the reply.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpFunctionById(this);
        }
    }
}
