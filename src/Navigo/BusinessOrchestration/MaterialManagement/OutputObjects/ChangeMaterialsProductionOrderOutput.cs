using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Class to hold the output for the 'ChangeMaterialsProductionOrder' business object.
    /// </summary>
    public class ChangeMaterialsProductionOrderOutput : Foundation.BusinessOrchestration.BaseOutput
    {
        /// <summary>
        /// Gets or sets the materials.
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public MaterialCollection Materials { get; set; }
    }
}
