using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the ManageMaterialTimeConstraints business object.
    /// </summary>
    public class ManageMaterialTimeConstraintsOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the material
        /// </summary>
        /// <value>
        /// The material
        /// </value>
        public Material Material { get; set; }
    }
}
