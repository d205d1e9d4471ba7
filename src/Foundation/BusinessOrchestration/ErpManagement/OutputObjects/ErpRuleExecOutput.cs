using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common.Base;
using System.Net.Http;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for ErpRuleExec lightweight
    /// </summary>    
    public class ErpRuleExecOutput : BaseOutput
    {

    }
}
