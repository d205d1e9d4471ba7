using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in TerminateProtocolInstanceOutput
    /// </summary>
    public class TerminateProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocolInstance
        /// </summary>
        public ProtocolInstance ProtocolInstance { get; set; }

    }
}
