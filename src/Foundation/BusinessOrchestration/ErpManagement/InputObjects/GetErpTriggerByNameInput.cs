using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Erp;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpTriggerByName BO.
    /// </summary>
    public class GetErpTriggerByNameInput : BaseInput
    {
        /// <summary>
        /// Erp Trigger name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Depth on loading relationships for getting erp functional area
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Executes de GetErpTriggerByName BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpTriggerByNameOutput GetErpTriggerByNameSync()
        {
            // Name and LevelsToLoad are sent together. If LevelsToLoad is left unset, the int
            // default of 0 is sent. The call blocks on a new client.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpTriggerByName(this);
        }
    }
}
