using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in RemoveProtocolAttributes
    /// </summary>
    public class RemoveProtocolAttributesOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocol
        /// </summary>
        public Protocol Protocol { get; set; }
    }
}
