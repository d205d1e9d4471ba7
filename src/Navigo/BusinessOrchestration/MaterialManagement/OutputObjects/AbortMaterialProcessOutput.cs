using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// AbortMaterialProcess output class
    /// </summary>
    public class AbortMaterialProcessOutput : BaseOutput
    {
        #region Properties
        /// <summary>
        /// AbortMaterialProcess output class properties
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Material Material { get; set; }
        #endregion
    }
}
