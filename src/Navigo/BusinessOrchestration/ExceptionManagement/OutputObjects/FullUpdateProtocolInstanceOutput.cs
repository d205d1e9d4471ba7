using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateProtocolInstanceOutput class.
    /// </summary>
    public class FullUpdateProtocolInstanceOutput : BaseOutput
    {
        /// <summary>
        /// The protocol instance being updated.
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ProtocolInstance ProtocolInstance { get; set; }

        /// <summary>
        /// Gets or sets the attachment List.
        /// </summary>
        /// <value>
        /// The attachment List.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
