using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Container to hold LoadMaterialsTopMostMaterial return output
    /// </summary>
    public class LoadMaterialsTopMostMaterialOutput : BaseOutput
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Materials
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
