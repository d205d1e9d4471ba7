using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpFunctions BO.
    /// </summary>
    public class GetErpFunctionsInput : BaseInput
    {
        /// <summary>
        /// Name of the Erp Function
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Executes de GetErpFunctions BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpFunctionsOutput GetErpFunctionsSync()
        {
            // Name is sent as a filter, and the result is a collection, not a single function. The
            // call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpFunctions(this);
        }
    }
}
