using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// SpecialReleaseMaterial output class
    /// </summary>
    public class SpecialReleaseMaterialOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Material output attribute
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
