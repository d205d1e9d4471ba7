using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// RemoteShipMaterials output class
    /// </summary>
    public class RemoteShipMaterialsOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Materials output attribute
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
