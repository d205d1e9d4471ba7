using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold LoadContainersForMaterials return output
    /// </summary>
    public class LoadContainersForMaterialsOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Material Collection
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.MaterialCollection Materials { get; set; }
        #endregion
    }
}
