using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the GetMaterialByName business object.
    /// </summary>
    public class GetMaterialByNameOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the material tuple for Material.
        /// </summary>
        /// <value>
        /// The material tuple.
        /// </value>
        public Material Material { get; set; }
    }
}
