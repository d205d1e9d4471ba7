using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpTriggers BO.
    /// </summary>
    public class GetErpTriggersInput : BaseInput
    {

        /// <summary>
        /// Executes de GetErpTriggers BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpTriggersOutput GetErpTriggersSync()
        {
            // This input has no properties of its own, so the request carries only what BaseInput
            // holds. All triggers come back in one collection.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpTriggers(this);
        }
    }
}
