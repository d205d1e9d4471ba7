using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// HoldMaterial return output class
    /// </summary>
    public class HoldMaterialOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Material output attribute
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
