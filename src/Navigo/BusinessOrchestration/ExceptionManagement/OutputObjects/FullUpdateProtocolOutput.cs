using Torvonix.Foundation.BusinessOrchestration;
using System.ServiceModel;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Foundation.BusinessObjects;
using Newtonsoft.Json;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// Output Object used in FullUpdateProtocolOutput
    /// </summary>
    public class FullUpdateProtocolOutput : BaseOutput
    {
        /// <summary>
        /// gets or sets the protocol
        /// </summary>
        public Protocol Protocol { get; set; }

        /// <summary>
        /// get or sets the attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
