using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold CreateMaterialSubProducts return output
    /// </summary>
    public class CreateMaterialSubProductsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection SubProductsMaterials { get; set; }

        #endregion
    }
}
