using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// SpecialChangeMaterialsProduct output class
    /// </summary>
    public class SpecialChangeMaterialsProductOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// SpecialChangeMaterialsProduct output property
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
