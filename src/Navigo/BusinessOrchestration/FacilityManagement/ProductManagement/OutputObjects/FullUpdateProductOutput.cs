using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateProduct Output
    /// </summary>
    public class FullUpdateProductOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the product
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// Gets or sets the Attachments.
        /// </summary>
        /// <value>
        /// The updated Attachments.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
