using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// FullUpdateProductGroup Output
    /// </summary>
    public class FullUpdateProductGroupOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the productGroup
        /// </summary>
        public ProductGroup ProductGroup { get; set; }
        /// <summary>
        /// Gets or sets the Attachments.
        /// </summary>
        /// <value>
        /// The updated Attachments.
        /// </value>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
