using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// LoadProtocolPathParametersOutput class
    /// </summary>
    public class LoadProtocolPathParametersOutput : BaseOutput
    {
        /// <summary>
        /// Returns the parameters of a protocol path
        /// </summary>
        public ProtocolPath ProtocolPath { get; set; }
    }
}
