using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output of LoadProtocolStateParametersSync method
    /// </summary>
    public class LoadProtocolStateParametersOutput : BaseOutput
    {
        /// <summary>
        /// Returns the parameters of a protocol state detail, including it's behaviors
        /// </summary>
        public ProtocolStateDetail ProtocolStateDetail {get;set;}
    }
}
