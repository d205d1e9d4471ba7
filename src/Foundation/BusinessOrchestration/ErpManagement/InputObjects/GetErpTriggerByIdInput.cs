using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;
using Torvonix.Foundation.Erp;
using System.Net.Http;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for GetErpTriggerById BO.
    /// </summary>
    public class GetErpTriggerByIdInput : BaseInput
    {
        /// <summary>
        /// Erp Trigger Indentifier
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Depth on loading relationships for getting erp functional area
        /// </summary>
        public int LevelsToLoad { get; set; }

        /// <summary>
        /// Executes de GetErpTriggerById BO, returns output of bo synchronous.
        /// </summary>
        /// <returns></returns>
        public OutputObjects.GetErpTriggerByIdOutput GetErpTriggerByIdSync()
        {
            // LevelsToLoad sets how deep related data is loaded. If it is left unset, the int
            // default of 0 is sent along with Id.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().GetErpTriggerById(this);
        }
    }
}
