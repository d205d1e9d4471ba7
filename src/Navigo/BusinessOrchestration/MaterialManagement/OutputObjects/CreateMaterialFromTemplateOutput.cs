using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the 'CreatematerialFromTemplate' business object.
    /// </summary>
    public class CreateMaterialFromTemplateOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the created materials.
        /// </summary>
        /// <value>
        /// The created materials.
        /// </value>
        public Material Material { get; set; }
    }
}
