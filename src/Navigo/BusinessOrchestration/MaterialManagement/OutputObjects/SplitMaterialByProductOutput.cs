using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    using Torvonix.Navigo.BusinessObjects;

    /// <summary>
    /// Container to hold SplitMaterialByProduct return output
    /// </summary>
    public class SplitMaterialByProductOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the parent material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }

        /// <summary>
        /// Gets or sets the list of New Child Materials
        /// </summary>
        public MaterialCollection GeneratedMaterials { get; set; }

        #endregion
    }
}
