using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold FullUpdateMaterial return output
    /// </summary>
    public class FullUpdateMaterialOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Attachments
        /// </summary>
        public EntityDocumentationCollection Attachments { get; set; }
        #endregion
    }
}
