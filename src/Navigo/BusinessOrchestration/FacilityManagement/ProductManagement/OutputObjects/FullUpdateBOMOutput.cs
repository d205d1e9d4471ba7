using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.OutputObjects
{
    /// <summary>
    /// Output for FullUpdateBOM method
    /// </summary>
    public class FullUpdateBOMOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the BOM
        /// </summary>
        public BOM BOM { get; set; }

        /// <summary>
         /// Gets or Sets the Attachments
         /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
    }
}
