using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Torvonix.Navigo.BusinessObjects;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    ///  Output Object used in LoadProtocolRelations
    /// </summary>
    public class LoadProtocolRelationsOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocol
        /// </summary>
        public Protocol Protocol { get; set; }
    }
}
