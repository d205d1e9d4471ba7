using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the 'CreateMaterialInstances' business object.
    /// </summary>
    public class CreateMaterialInstancesOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the created materials.
        /// </summary>
        /// <value>
        /// The created materials.
        /// </value>
        public MaterialCollection Material { get; set; }
    }
}
