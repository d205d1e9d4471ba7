using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialFromTemplateInput
    /// </summary>
    public class CreateMaterialFromTemplateInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Template
        /// </summary>
        public Material Template { get; set; }
    }
}
