using System;
using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects;
using Newtonsoft.Json;
using Torvonix.Foundation.CommunicationLayer.Converters;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects
{
    /// <summary>
    /// Input object for ErpRuleExec lightweight
    /// </summary>
    public class ErpRuleExecInput : BaseInput
    {
        #region Properties

        /// <summary>
        /// Erp Doc (e.g. IDocType, RfcType)
        /// </summary>                
        /// <remarks>The ErpDoc is mandatory and he is the Key for the Erp Rules Execution</remarks>  
        public ERPDoc ErpDoc { get; set; }

        /// <summary>
        /// Zipped original IDoc
        /// </summary>      
        /// <value><see cref="System.String"/></value>
        public string ZipppedOriginalIDoc { get; set; }

        /// <summary>
        /// Erp Rule Name to execute.
        /// </summary>      
        /// <value><see cref="System.String"/></value>
        /// <remarks>If no Rule name provided, the BO will try to infer one using the ErpDoc and the trigger</remarks>  
        public string RuleName { get; set; }

        #endregion

        #region controllers


        /// <summary>
        /// BO executor of BO
        /// </summary>
        /// <returns></returns>
        public OutputObjects.ErpRuleExecOutput ErpRuleExecSync()
        {
            // ErpDoc must be set because it keys the rule lookup. If RuleName is left empty, the
            // service is expected to infer the rule from ErpDoc and the trigger. The output
            // carries no data of its own, and the call blocks until the rules finish.
            return new Proxy.LightweightBusinessObjects.ErpManagementClient().ErpRuleExec(this);
        }
        #endregion
    }
}
