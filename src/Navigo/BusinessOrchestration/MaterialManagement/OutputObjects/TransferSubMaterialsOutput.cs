using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold the return output for TransferSubMaterials method.
    /// </summary>
    public class TransferSubMaterialsOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the new parent material.
        /// </summary>
        public Material NewParentMaterial { get; set; }
        #endregion
    }
}
