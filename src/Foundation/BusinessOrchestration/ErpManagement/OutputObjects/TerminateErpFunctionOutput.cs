using System.Net.Http;
using Torvonix.Foundation.Common.Base;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessOrchestration.ErpManagement.OutputObjects
{
    /// <summary>
    /// Output object for TerminateErpFunction BO.
    /// </summary>
    public class TerminateErpFunctionOutput : BaseOutput
    {
        
    }
}
