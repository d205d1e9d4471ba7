using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output of GetMaterialsForReceive method.
    /// </summary>
    public class GetMaterialsForReceiveOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the materials to perform a local receive operation.
        /// </summary>
        public MaterialCollection MaterialsToLocalReceive { get; set; }

        /// <summary>
        /// Gets or sets the materials and their sub-materials to perform a remote receive operation.
        /// </summary>
        public MaterialToRemoteReceiveCollection MaterialsToRemoteReceive { get; set; }
        #endregion
    }
}
