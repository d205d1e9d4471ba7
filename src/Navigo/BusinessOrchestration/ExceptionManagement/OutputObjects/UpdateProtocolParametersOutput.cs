using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in UpdateProtocolParameters
    /// </summary>
    public class UpdateProtocolParametersOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocol
        /// </summary>
        public Protocol Protocol { get; set; }
    }
}
