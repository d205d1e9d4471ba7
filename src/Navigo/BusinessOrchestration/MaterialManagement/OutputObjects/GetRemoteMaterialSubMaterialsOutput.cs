using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output of GetRemoteMaterialSubMaterials method.
    /// </summary>
    public class GetRemoteMaterialSubMaterialsOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the materials and their sub-materials to perform a remote receive operation.
        /// </summary>
        public MaterialToRemoteReceiveCollection RemoteMaterialSubMaterials { get; set; }
        #endregion
    }
}
