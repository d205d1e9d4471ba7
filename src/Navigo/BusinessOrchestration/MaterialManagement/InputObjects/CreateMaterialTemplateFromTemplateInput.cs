using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects
{
    /// <summary>
    /// Represents the CreateMaterialTemplateFromTemplateInput
    /// </summary>
    public class CreateMaterialTemplateFromTemplateInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the MaterialTemplate
        /// </summary>
        public Material MaterialTemplate { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }
    }
}
