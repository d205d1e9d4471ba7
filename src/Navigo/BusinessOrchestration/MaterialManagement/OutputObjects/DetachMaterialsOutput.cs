using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;


namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold DetachMaterials return output
    /// </summary>
    public class DetachMaterialsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
