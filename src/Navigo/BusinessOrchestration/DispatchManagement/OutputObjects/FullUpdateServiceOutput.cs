using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.DispatchManagement.OutputObjects
{
    /// <summary>
    /// Output class for the FullUpdateService business orchestration
    /// </summary>
    public class FullUpdateServiceOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        /// <value>
        /// The service.
        /// </value>
        public Service Service { get; set; }

        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        /// <value>
        /// The attachments.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
