using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// ChangeMaterialsProduct output class
    /// </summary>
    public class ChangeMaterialsProductOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// ChangeMaterialsProduct output property
        /// </summary>
        public MaterialCollection Materials { get; set; }
        #endregion
    }
}
