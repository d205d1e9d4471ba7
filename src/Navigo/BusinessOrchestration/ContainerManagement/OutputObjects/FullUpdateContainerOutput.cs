using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.ContainerManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateContainer Output Class
    /// </summary>
    public class FullUpdateContainerOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the Container.
        /// </summary>
        /// <value>
        /// The updated Container.
        /// </value>
        public Container Container { get; set; }
        /// <summary>
        /// Gets or sets the Attachments.
        /// </summary>
        /// <value>
        /// The updated Attachments.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
