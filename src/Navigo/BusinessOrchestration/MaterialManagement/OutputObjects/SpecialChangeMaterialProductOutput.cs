using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// SpecialChangeMaterialProduct output class
    /// </summary>
    public class SpecialChangeMaterialProductOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// SpecialChangeMaterialProduct output property
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
