using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the CreateMaterialTemplateFromTemplate business object.
    /// </summary>
    public class CreateMaterialTemplateFromTemplateOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the created material template for MaterialTemplate.
        /// </summary>
        /// <value>
        /// The created material template .
        /// </value>
        public Material MaterialTemplate { get; set; }
    }
}
