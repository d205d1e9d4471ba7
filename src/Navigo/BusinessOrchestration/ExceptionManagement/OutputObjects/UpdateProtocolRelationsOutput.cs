using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in UpdateProtocolRelations
    /// </summary>
    public class UpdateProtocolRelationsOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocol
        /// </summary>
        public Protocol Protocol { get; set; }
    }
}
