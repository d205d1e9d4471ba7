using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold GetAllChildrenForMaterial return output.
    /// </summary>
    public class GetAllChildrenForMaterialOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the child materials.
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet ChildMaterials { get; set; }
        #endregion
    }
}
